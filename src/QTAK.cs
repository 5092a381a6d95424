/*
 * Drives a stage controller over a serial port with line-based text commands. OpenSerialConnection
 * builds the port from DeviceSettings. Each command then goes through Query, which holds a lock so
 * that a command and its reply stay paired. Per-axis settings, positions and sensor flags live in
 * three-element arrays indexed 0 = X, 1 = Y, 2 = Z. Command builders turn an AXIS value into those
 * indices and the letters A, B, C. Parsers update state only when Query returns 0.
 */
using System;
using System.IO.Ports;
using System.Linq;

namespace QT_Controller
{
    /*--------------------------------------------------------------------------------
    *                          精密ステージモジュール(シリアル通信)
    --------------------------------------------------------------------------------*/
    public class QTAK
    {
        /*******************************************************************************
         *                               列挙型
         ******************************************************************************/
        public enum AXIS { CH1, CH2, CH3, CH1CH2, ALL }      // 軸数、または指令対象軸
        public enum DIRECTION { CCW = 0, CW = 1 }            // 移動方向(CCW:負、CW:正)
        public enum TERMINATE { CR, LF, CRLF }               // デリミタ
        public enum PITCH_MODE { FULL = 0, HALF = 1 }        // 分解能(FULL:2um、HALF:1um)
        public enum PATTERN { ABSOLUTE = 0, RELATIVE = 1 }   // 移動方式
        public enum RESPONSE_MODE { DISABLE = 0, ENABLE = 1 } // コマンド応答

        public const int ERR_RESPONSE = -1;     // エラー応答
        public const int ERR_TIMEOUT = -13;     // 応答なし

        /*******************************************************************************
         *                               設定クラス
         ******************************************************************************/
        public class DeviceSetting
        {
            public int PortIndex = 0;
            public string PortName = "/dev/ttyUSB0";
            public int BaudRate = 9600;
            public int DataBits = 8;
            public Parity ParityBit = Parity.None;
            public StopBits StopBit = StopBits.One;
            public Handshake FlowControl = Handshake.None;
            public TERMINATE TS = TERMINATE.CRLF;
            public int Wait = 1000;     // 応答待ち時間(msec)
        }
        public class StageSpeed
        {
            public int Minimum = 500;   // 最小速度(pps)
            public int Maximum = 3000;  // 最大速度(pps)
            public int WaitTime = 100;  // 加減速時間(msec)
        }
        public class StageResolution { public PITCH_MODE PitchStg = PITCH_MODE.FULL; }
        public class StageMoveSetting { public PATTERN MovePattern = PATTERN.ABSOLUTE; }
        public class StagePosition { public int Pulse; }
        public class SensorStatus { public bool IsOrigin, IsNotOrigin, LimitNegative, LimitPositive; }

        /*******************************************************************************
         *                               状態
         ******************************************************************************/
        public DeviceSetting DeviceSettings = new DeviceSetting();
        /// <summary>
        /// Dlg_StageSpeedSetting replaces these entries with new objects rather than editing them
        /// in place.
        /// </summary>
        public StageSpeed[] StageSpeedSetting = { new StageSpeed(), new StageSpeed(), new StageSpeed() };
        public StageResolution[] StageResolutionSetting = { new StageResolution(), new StageResolution(), new StageResolution() };
        public StageMoveSetting MoveSetting = new StageMoveSetting();
        public AXIS EnableAxis = AXIS.CH3;
        public bool IsInit;
        public bool IsBusy;
        public StagePosition[] StagePositions = { new StagePosition(), new StagePosition(), new StagePosition() };
        public SensorStatus[] NowSensorStatus = { new SensorStatus(), new SensorStatus(), new SensorStatus() };
        /// <summary>
        /// Updated only when Query actually reads a line; a send without a reply leaves the
        /// previous answer here.
        /// </summary>
        public string ReadString = string.Empty;    // 最終応答
        public int ReadToByte;                      // 最終応答のバイト数
        public int[] ParameterSwitch = new int[8];  // パラメータスイッチ

        private SerialPort Port;
        /// <summary>
        /// Records whether the controller was told to answer each command; Command reads a reply
        /// line only when this is ENABLE.
        /// </summary>
        private RESPONSE_MODE Response = RESPONSE_MODE.DISABLE;
        private readonly object Lock = new object();

        /*******************************************************************************
         *                               接続
         ******************************************************************************/
        /// <summary>
        /// SerialPortの例外はそのまま呼び出し元へ返す
        /// </summary>
        public int OpenSerialConnection()
        {
            DeviceSetting s = DeviceSettings;
            // Exceptions from the constructor or Open propagate, so the method returns 0 whenever
            // it returns.
            Port = new SerialPort(s.PortName, s.BaudRate, s.ParityBit, s.DataBits, s.StopBit)
            {
                Handshake = s.FlowControl,
                NewLine = s.TS == TERMINATE.CR ? "\r" : s.TS == TERMINATE.LF ? "\n" : "\r\n",
                ReadTimeout = s.Wait,
                WriteTimeout = s.Wait,
            };
            Port.Open();
            // Reset so that commands wait for no replies until Command_SetCommandResponse enables
            // them.
            Response = RESPONSE_MODE.DISABLE;
            return 0;
        }
        public void CloseSerialConnection()
        {
            if (Port != null && Port.IsOpen) { Port.Close(); }
            // With Port null, a later Query that touches the port throws, and the exception filter
            // turns that into ERR_TIMEOUT.
            Port = null;
        }

        /// <summary>
        /// コマンド送信と応答受信(一度に一組)
        /// </summary>
        private int Query(string cmd, bool IsAnswer, out string answer)
        {
            answer = string.Empty;
            lock (Lock)
            {
                try
                {
                    // Stale input is discarded before each send so that ReadLine returns this
                    // command's reply; an empty cmd only reads.
                    if (cmd.Length > 0) { Port.DiscardInBuffer(); Port.WriteLine(cmd); }
                    // Returning here leaves ReadString and ReadToByte unchanged.
                    if (!IsAnswer) { return 0; }
                    answer = Port.ReadLine();
                }
                catch (TimeoutException) { return ERR_TIMEOUT; }
                catch (Exception) when (Port == null || !Port.IsOpen) { return ERR_TIMEOUT; }
                ReadString = answer;
                ReadToByte = Port.Encoding.GetByteCount(answer);
            }
            // A reply whose first character is '!' gives ERR_RESPONSE. Any other line, or no read
            // at all, gives 0.
            return answer.StartsWith("!") ? ERR_RESPONSE : 0;
        }
        // 設定・動作コマンド(応答ありモードのみOK応答を待つ)
        private int Command(string cmd) => Query(cmd, Response == RESPONSE_MODE.ENABLE, out string _);

        // 指令対象軸の番号(0:X、1:Y、2:Z)
        private static int[] Axes(AXIS Axis)
        {
            // ALL, and any value not listed, selects all three axes.
            switch (Axis)
            {
                case AXIS.CH1: return new[] { 0 };
                case AXIS.CH2: return new[] { 1 };
                case AXIS.CH3: return new[] { 2 };
                case AXIS.CH1CH2: return new[] { 0, 1 };
                default: return new[] { 0, 1, 2 };
            }
        }
        // 軸ごとの指令文字列 (例: A1000B-1000)
        private static string Each(AXIS Axis, Func<int, string> Value) =>
            string.Concat(Axes(Axis).Select(i => (char)('A' + i) + Value(i)));

        /*******************************************************************************
         *                               コマンド
         ******************************************************************************/
        public int Command_SetCommandResponse(RESPONSE_MODE Mode)
        {
            // Waits for a reply when enabling, or when replies are already on, so the
            // acknowledgement of a disable is still read. Response changes even if the query
            // failed.
            int ret = Query("X:" + (int)Mode, Mode == RESPONSE_MODE.ENABLE || Response == RESPONSE_MODE.ENABLE, out string _);
            Response = Mode;
            return ret;
        }
        public int Command_GetMachineInformation() => Query("?:INFO", true, out string _);
        /// <summary>
        /// For CH1 with default speeds this sends "D:A500P3000P100"; ALL repeats the group with B
        /// and C.
        /// </summary>
        public int Command_SetStageSpeed(AXIS Axis) => Command("D:" + Each(Axis, i =>
            StageSpeedSetting[i].Minimum + "P" + StageSpeedSetting[i].Maximum + "P" + StageSpeedSetting[i].WaitTime));
        /// <summary>
        /// Each selected axis gets 0 for FULL or 1 for HALF, for example "S:A0B1C0" for ALL.
        /// </summary>
        public int Command_SetPitchSetting(AXIS Axis) => Command("S:" + Each(Axis, i => ((int)StageResolutionSetting[i].PitchStg).ToString()));
        public int Command_MoveToOrigin(AXIS Axis) => Command("H:" + Each(Axis, i => string.Empty));
        public int Command_MovePulseAndGo(AXIS Axis, int Pulse1, int Pulse2, int Pulse3)
        {
            int[] p = { Pulse1, Pulse2, Pulse3 };
            // Only the pulses of selected axes are used; CH2 with pulses 0, 500, 0 sends
            // "MGO:B500".
            return Command("MGO:" + Each(Axis, i => p[i].ToString()));
        }
        public int Command_MoveJogAndGo(AXIS Axis, DIRECTION Direction1, DIRECTION Direction2, DIRECTION Direction3)
        {
            DIRECTION[] d = { Direction1, Direction2, Direction3 };
            // CW sends "+" and CCW sends "-"; CH1CH2 with CW, CCW sends "J:A+B-".
            return Command("J:" + Each(Axis, i => d[i] == DIRECTION.CW ? "+" : "-"));
        }
        /// <summary>
        /// ALL sends a bare "L:"; other values list their letters, for example "L:C" for CH3.
        /// </summary>
        public int Command_StageStop(AXIS Axis) => Command("L:" + (Axis == AXIS.ALL ? string.Empty : Each(Axis, i => string.Empty)));

        /// <summary>
        /// mm指定移動: 分解能(FULL:2um/pulse、HALF:1um/pulse)でパルスに換算し、絶対(AGO)か相対(MGO)で移動
        /// </summary>
        public int Command_MoveStagePositionAndGoEx(AXIS Axis, double Position1, double Position2, double Position3)
        {
            double[] mm = { Position1, Position2, Position3 };
            // AGO is sent for ABSOLUTE and MGO for RELATIVE, each followed by per-axis pulse
            // counts.
            string cmd = MoveSetting.MovePattern == PATTERN.ABSOLUTE ? "AGO:" : "MGO:";
            return Command(cmd + Each(Axis, i => ToPulse(mm[i], StageResolutionSetting[i].PitchStg).ToString()));
        }
        /// <summary>
        /// 1.5 mm gives 750 pulses at FULL and 1500 at HALF. Math.Round rounds halves to even, so
        /// 0.001 mm at FULL (0.5) becomes 0 and 0.003 mm (1.5) becomes 2.
        /// </summary>
        private static int ToPulse(double mm, PITCH_MODE Pitch) =>
            (int)Math.Round(mm * 1000.0 / (Pitch == PITCH_MODE.FULL ? 2.0 : 1.0));

        /// <summary>
        /// 任意コマンド送信(空なら受信のみ)。応答がなければIsAnswer=false
        /// </summary>
        public int Command_SystemQuery(string cmd, out string answer, out bool IsAnswer)
        {
            // Always reads a line, so an empty cmd polls for pending output. IsAnswer is false
            // only on a timeout or a missing port.
            int ret = Query(cmd, true, out answer);
            IsAnswer = ret != ERR_TIMEOUT;
            return ret;
        }
        /// <summary>
        /// 位置と状態取得 (例: +00001000K,-00000200D,+00000000K)。IsEnd=全軸停止
        /// </summary>
        public int Command_GetStatusAxis(out bool IsEnd)
        {
            IsEnd = false;
            int ret = Query("Q:", true, out string answer);
            if (ret != 0) { return ret; }
            string[] s = answer.Split(',');
            // Stops at the first field of one character or less. Each field drops its last
            // character, the status letter, before parsing, so "-00000200D" gives -200; int.Parse
            // throws on a non-numeric remainder.
            for (int i = 0; i < 3 && i < s.Length && s[i].Length > 1; i++)
            {
                StagePositions[i].Pulse = int.Parse(s[i].Substring(0, s[i].Length - 1));
            }
            // A 'D' anywhere in the reply, on any axis, marks motion as not finished.
            IsEnd = !answer.Contains("D");
            return 0;
        }
        /// <summary>
        /// センサ状態取得 (例: 1000,0100,0101 原点、非原点、逆限界、順限界)
        /// </summary>
        public int Command_GetSensorStatus(AXIS Axis)
        {
            int ret = Query("Q:S", true, out string answer);
            if (ret != 0) { return ret; }
            string[] s = answer.Split(',');
            // Only requested axes whose field has exactly four characters are updated; "0101" sets
            // IsNotOrigin and LimitPositive and clears the other two flags.
            foreach (int i in Axes(Axis).Where(n => n < s.Length && s[n].Length == 4))
            {
                NowSensorStatus[i].IsOrigin = s[i][0] == '1';
                NowSensorStatus[i].IsNotOrigin = s[i][1] == '1';
                NowSensorStatus[i].LimitNegative = s[i][2] == '1';
                NowSensorStatus[i].LimitPositive = s[i][3] == '1';
            }
            return 0;
        }
        /// <summary>
        /// パラメータスイッチ読込
        /// </summary>
        public int Command_ReadAllParameter()
        {
            int ret = Query("?:P", true, out string answer);
            if (ret != 0) { return ret; }
            string[] s = answer.Split(',');
            for (int i = 0; i < ParameterSwitch.Length && i < s.Length; i++)
            {
                // A field that fails to parse sets its switch to 0. Missing fields keep their old
                // values, and extra fields are ignored.
                int.TryParse(s[i], out ParameterSwitch[i]);
            }
            return 0;
        }
        /// <summary>
        /// パラメータスイッチ書込
        /// </summary>
        public int Command_WriteAllParameter(int[] Values)
        {
            int ret = Command("P:" + string.Join(",", Values));
            // Without reply mode a result of 0 only means the line was written, yet the local copy
            // is still updated.
            if (ret == 0) { Values.CopyTo(ParameterSwitch, 0); }
            return ret;
        }
    }
}
