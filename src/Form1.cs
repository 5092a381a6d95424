/*
 * Main window of a controller for a three-channel stage driven over a serial link through one QTAK
 * object, and every child window and dialog receives that object by reference. Button events from
 * the two docked control windows call the motion methods here. Each motion method marks the device
 * busy, sends a move command on a worker task, and polls status until the device reports the end,
 * passing readouts back to the UI thread through Invoke. While the device is open and not busy, a
 * one-second timer polls the sensor flags and colors the status-bar labels. Settings are read from
 * a parameter file at load and written back into it at closing, and the Open menu runs a fixed
 * command sequence before marking the device initialized.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QT_Controller
{
    /*--------------------------------------------------------------------------------
    *---------------------------------------------------------------------------------
    *                                    メインフォーム
    *---------------------------------------------------------------------------------
    --------------------------------------------------------------------------------*/
    public partial class Form1 : Form
    {
        /// <summary>
        /// Together with VERSION, names the folders under the common application data directory
        /// where the parameter file is kept.
        /// </summary>
        public const string COMPANY = "MivoVio";
        public const string VERSION = "QTController_1_3_0";
        /// <summary>
        /// Encoding and byte-order-mark choices for the file helper; SaveParameter and
        /// LoadParameter pass the same two values as literals.
        /// </summary>
        public const FileIO.ENCODE ENC = FileIO.ENCODE.UTF_8;
        public const FileIO.BOM BOM = FileIO.BOM.ENABLE;
        /// <summary>
        /// Standard .NET numeric format string for fixed-point output with three decimal places.
        /// </summary>
        public const string DIGIT = "F3";
        /*******************************************************************************
         *                               クラス宣言
         ******************************************************************************/
        private QTAK DvcQTA = new QTAK();        // 精密ステージモジュール
        /// <summary>
        /// Backing value for ER; writes go through ER so that the status bar shows each new code.
        /// </summary>
        private int ERROR = 0;  // モジュール制御用エラー・リターン値

        /// <summary>
        /// Both windows are built with a reference to DvcQTA, so their buttons and this form act on
        /// the same device object.
        /// </summary>
        private Wd_ControllPad WdCtrlPad;           // ステージ制御(コントロールパッド)
        private Wd_ControllDirectory WdCtrlDirc;    // ステージ制御(指令入力)

        /// <summary>
        /// Full path of the parameter file, set in the constructor; saving and loading both do
        /// nothing when no file exists there.
        /// </summary>
        private string ParamPath;    // ユーザ設定値保持場所         
        /// <summary>
        /// Milliseconds that a jog keeps the UI thread asleep after its polling task ends; read
        /// from cell 24 of the file, and 0 when the file is missing.
        /// </summary>
        private int JogLockTime;     // ジョグキー待機時間(msec)
        /// <summary>
        /// Set by Stage_JogStop and read by the jog polling loops on a worker task; a jog loop
        /// cannot finish until it is true, and each jog method clears it again afterwards.
        /// </summary>
        private bool CancelFlag;     // ジョグ停止

        /// <summary>
        /// Setting ER stores the code and then runs the label update through Invoke, so a worker
        /// thread that sets it waits until the UI thread has shown the number; any exception thrown
        /// by that update is swallowed.
        /// </summary>
        public int ER
        {
            get => ERROR;
            set
            {
                ERROR = value;
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        StatusToolStripStatusLabel.Text = ERROR.ToString();
                    }
                    catch (Exception) { }
                }));
            }
        }

        /// <summary>
        /// Creates the two docked windows, routes each of their button events to a motion method,
        /// and builds the parameter path. The stop buttons of both windows lead to the same
        /// Stage_Stop.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            WdCtrlPad = new Wd_ControllPad(ref DvcQTA);     // ステージ制御ダイアログのインスタンス生成
            WdCtrlDirc = new Wd_ControllDirectory(ref DvcQTA);     // ステージ制御ダイアログのインスタンス生成

            // ジョグ移動ボタン押下イベント
            WdCtrlPad.JogMoveButtonEvent += (object sender, EventArgs e, QTAK.AXIS Axis, QTAK.DIRECTION Direction, bool IsHigh) =>
            {
                Stage_JogMove(Axis, Direction, IsHigh);
            };
            // 二軸ジョグ移動ボタン押下イベント
            WdCtrlPad.JogMoveTwoButtonEvent += (object sender, EventArgs e, QTAK.DIRECTION Direction1, QTAK.DIRECTION Direction2, bool IsHigh) =>
            {
                Stage_JogMoveTwo(Direction1, Direction2, IsHigh);
            };
            // ジョグボタン離した時イベント
            WdCtrlPad.JogStopButtonEvent += (object sender, EventArgs e) =>
            {
                Stage_JogStop();
            };
            // 原点移動ボタン押下イベント
            WdCtrlPad.MoveOriginPositionButtonEvent += (object sender, EventArgs e, QTAK.AXIS Axis) =>
            {
                Stage_MoveOrigin(Axis);
            };
            // ダイレクト移動ボタン押下イベント
            WdCtrlDirc.MovePosition += (object sender, EventArgs e
                                      , QTAK.AXIS Axis, double TargetPosition) =>
            {
                MovePosition(Axis, TargetPosition);
            };
            // 停止ボタン押下イベント
            WdCtrlDirc.StageStopButtonEvent += (object sender, EventArgs e) =>
            {
                Stage_Stop();
            };
            WdCtrlPad.StageStopButtonEvent += (object sender, EventArgs e) =>
            {
                Stage_Stop();
            };


            // The path is the common application data folder, then a COMPANY folder, then a
            // VERSION folder, then Parameter.txt.
            ParamPath = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), COMPANY, VERSION, "Parameter.txt");
        }

        /// <summary>
        /// Reads the existing file into a grid, overwrites cells [1,1] through [1,24] with the
        /// current device, speed, resolution, pattern, axis and jog-lock values, and writes the
        /// whole grid back, so any other cells keep what was read. A missing file is never created
        /// here.
        /// </summary>
        private void SaveParameter()
        {
            if (System.IO.File.Exists(ParamPath))
            {
                // データの取得
                string[,] data = FileIO.ReadCSVData(ParamPath, ",", FileIO.TRANSPOSE.ENABLE, FileIO.ENCODE.UTF_8, out int ret);

                // Cells 1 to 9 hold the serial-port settings in a fixed order, and LoadParameter
                // reads them back at the same indexes.
                data[1, 1] = DvcQTA.DeviceSettings.PortIndex.ToString();
                data[1, 2] = DvcQTA.DeviceSettings.PortName;
                data[1, 3] = DvcQTA.DeviceSettings.BaudRate.ToString();
                data[1, 4] = DvcQTA.DeviceSettings.DataBits.ToString();
                // Enum members are stored as their integer values, so LoadParameter can cast them
                // back.
                data[1, 5] = ((int)DvcQTA.DeviceSettings.ParityBit).ToString();
                data[1, 6] = ((int)DvcQTA.DeviceSettings.StopBit).ToString();
                data[1, 7] = ((int)DvcQTA.DeviceSettings.FlowControl).ToString();
                data[1, 8] = ((int)DvcQTA.DeviceSettings.TS).ToString();
                data[1, 9] = DvcQTA.DeviceSettings.Wait.ToString();
                // Speed entries follow in channel order with three cells each (minimum, maximum,
                // wait time): channel 0 fills cells 10–12, channel 1 fills 13–15 and channel 2
                // fills 16–18.
                data[1, 10] = DvcQTA.StageSpeedSetting[0].Minimum.ToString();
                data[1, 11] = DvcQTA.StageSpeedSetting[0].Maximum.ToString();
                data[1, 12] = DvcQTA.StageSpeedSetting[0].WaitTime.ToString();
                data[1, 13] = DvcQTA.StageSpeedSetting[1].Minimum.ToString();
                data[1, 14] = DvcQTA.StageSpeedSetting[1].Maximum.ToString();
                data[1, 15] = DvcQTA.StageSpeedSetting[1].WaitTime.ToString();
                data[1, 16] = DvcQTA.StageSpeedSetting[2].Minimum.ToString();
                data[1, 17] = DvcQTA.StageSpeedSetting[2].Maximum.ToString();
                data[1, 18] = DvcQTA.StageSpeedSetting[2].WaitTime.ToString();
                // Resolution modes of channels 0, 1 and 2 go to cells 19, 20 and 21 as integers.
                data[1, 19] = ((int)DvcQTA.StageResolutionSetting[0].PitchStg).ToString();
                data[1, 20] = ((int)DvcQTA.StageResolutionSetting[1].PitchStg).ToString();
                data[1, 21] = ((int)DvcQTA.StageResolutionSetting[2].PitchStg).ToString();
                data[1, 22] = ((int)DvcQTA.MoveSetting.MovePattern).ToString();
                string Axis = string.Empty;
                // EnableAxis CH1, CH2 and CH3 are written as 1, 2 and 3; any other value writes an
                // empty cell, which int.Parse in LoadParameter rejects with a FormatException.
                switch (DvcQTA.EnableAxis)
                {
                    case QTAK.AXIS.CH1: Axis = "1"; break;
                    case QTAK.AXIS.CH2: Axis = "2"; break;
                    case QTAK.AXIS.CH3: Axis = "3"; break;
                }
                data[1, 23] = Axis;
                data[1, 24] = JogLockTime.ToString();

                // The grid is written with the same transpose and UTF-8 settings used to read it,
                // so the cell indexes line up on the next load.
                FileIO.WriteCSVData(ParamPath, data, ",", FileIO.POSTSCRIPT.DISABLE, FileIO.TRANSPOSE.ENABLE, FileIO.ENCODE.UTF_8, FileIO.BOM.ENABLE, out ret);
            }
        }
        /// <summary>
        /// Mirrors SaveParameter by parsing cells [1,1] to [1,24] into new setting objects and
        /// assigning them to the device. A non-numeric cell makes int.Parse throw, which ends the
        /// method before the later groups are applied; because this runs from Form1_Load, the
        /// exception goes to the load handler. With no file, the device keeps its own defaults and
        /// JogLockTime stays 0.
        /// </summary>
        private void LoadParameter()
        {
            if (System.IO.File.Exists(ParamPath))
            {
                // ファイルの取得
                string[,] data = FileIO.ReadCSVData(ParamPath, ",", FileIO.TRANSPOSE.ENABLE, FileIO.ENCODE.UTF_8, out int ret);

                // Port settings are gathered into a new DeviceSetting and assigned to the device
                // in one step.
                QTAK.DeviceSetting Setting = new QTAK.DeviceSetting();
                Setting.PortIndex = int.Parse(data[1, 1]);
                Setting.PortName = data[1, 2];
                Setting.BaudRate = int.Parse(data[1, 3]);
                Setting.DataBits = int.Parse(data[1, 4]);
                Setting.ParityBit = (System.IO.Ports.Parity)int.Parse(data[1, 5]);
                Setting.StopBit = (System.IO.Ports.StopBits)int.Parse(data[1, 6]);
                Setting.FlowControl = (System.IO.Ports.Handshake)int.Parse(data[1, 7]);
                Setting.TS = (QTAK.TERMINATE)int.Parse(data[1, 8]);
                Setting.Wait = int.Parse(data[1, 9]);
                DvcQTA.DeviceSettings = Setting;

                // The three speed entries are built here and assigned as a whole array: index 0
                // reads cells 10–12, index 1 reads 13–15 and index 2 reads 16–18.
                QTAK.StageSpeed[] actSpeed = new QTAK.StageSpeed[3] { new QTAK.StageSpeed(), new QTAK.StageSpeed(), new QTAK.StageSpeed() };
                actSpeed[0].Minimum = int.Parse(data[1, 10]);
                actSpeed[0].Maximum = int.Parse(data[1, 11]);
                actSpeed[0].WaitTime = int.Parse(data[1, 12]);
                actSpeed[1].Minimum = int.Parse(data[1, 13]);
                actSpeed[1].Maximum = int.Parse(data[1, 14]);
                actSpeed[1].WaitTime = int.Parse(data[1, 15]);
                actSpeed[2].Minimum = int.Parse(data[1, 16]);
                actSpeed[2].Maximum = int.Parse(data[1, 17]);
                actSpeed[2].WaitTime = int.Parse(data[1, 18]);
                DvcQTA.StageSpeedSetting = actSpeed;

                // Resolution works the same way: cells 19, 20 and 21 give the pitch modes of
                // channels 0, 1 and 2.
                QTAK.StageResolution[] actResolution = new QTAK.StageResolution[3] { new QTAK.StageResolution(), new QTAK.StageResolution(), new QTAK.StageResolution() };
                actResolution[0].PitchStg = (QTAK.PITCH_MODE)int.Parse(data[1, 19]);
                actResolution[1].PitchStg = (QTAK.PITCH_MODE)int.Parse(data[1, 20]);
                actResolution[2].PitchStg = (QTAK.PITCH_MODE)int.Parse(data[1, 21]);
                DvcQTA.StageResolutionSetting = actResolution;

                QTAK.StageMoveSetting MoveSetting = new QTAK.StageMoveSetting();
                MoveSetting.MovePattern = (QTAK.PATTERN)int.Parse(data[1, 22]);
                // Cell 23 holds 1, 2 or 3 for CH1, CH2 or CH3; any other number leaves EnableAxis
                // at its current value.
                int act = int.Parse(data[1, 23]);
                JogLockTime = int.Parse(data[1, 24]);
                switch (act)
                {
                    case 1: DvcQTA.EnableAxis = QTAK.AXIS.CH1; break;
                    case 2: DvcQTA.EnableAxis = QTAK.AXIS.CH2; break;
                    case 3: DvcQTA.EnableAxis = QTAK.AXIS.CH3; break;
                }
                DvcQTA.MoveSetting = MoveSetting;
            }
        }

        /// <summary>
        /// MCU制御系メニュー初期化
        /// </summary>
        private void ChangeInitializeStatus(bool IsInit)
        {
            // Open and Close stay opposite, so only Open works while uninitialized and only Close
            // works once initialized; the window menu is available only while initialized.
            WindowToolStripMenuItem.Enabled = IsInit;
            DeviceOpenToolStripMenuItem.Enabled = !IsInit;
            DeviceCloseToolStripMenuItem.Enabled = IsInit;
            WdCtrlPad.ChangeInitializeStatus(IsInit, DvcQTA.EnableAxis);      // ステージ制御パッド初期化
            WdCtrlDirc.ChangeInitializeStatus(IsInit, DvcQTA.EnableAxis);     // ステージ制御指令入力初期化

            // センサ0:原点、1:非原点、2:逆限界、3:順限界
            if (!IsInit)
            {
                // Xchステージグループ
                I1_3.BackColor = System.Drawing.Color.LightGray;
                I1_2.BackColor = System.Drawing.Color.LightGray;
                I1_1.BackColor = System.Drawing.Color.LightGray;
                I1_0.BackColor = System.Drawing.Color.LightGray;

                // Ychステージグループ
                I2_3.BackColor = System.Drawing.Color.LightGray;
                I2_2.BackColor = System.Drawing.Color.LightGray;
                I2_1.BackColor = System.Drawing.Color.LightGray;
                I2_0.BackColor = System.Drawing.Color.LightGray;

                // Zchステージグループ
                I3_3.BackColor = System.Drawing.Color.LightGray;
                I3_2.BackColor = System.Drawing.Color.LightGray;
                I3_1.BackColor = System.Drawing.Color.LightGray;
                I3_0.BackColor = System.Drawing.Color.LightGray;

                // Clearing the four boxes removes the last reply string and the three pulse counts
                // left over from the closed session.
                textBox1.Text = textBox2.Text = textBox3.Text = textBox4.Text = string.Empty;
            }

            // The sensor-polling timer runs only while initialized, so no sensor query goes out on
            // a closed port.
            if (IsInit) { timer1.Start(); }
            else { timer1.Stop(); }
            
        }
        /// <summary>
        /// 位置データの更新
        /// </summary>
        private void UpdatePositionData()
        {
            // Invoke runs the block on the UI thread and blocks the caller until it finishes. From
            // a worker task this passes the update to the UI thread, and from the UI thread itself
            // (as in the Open handler) the block runs at once. textBox1 gets the last raw reply
            // string and the other boxes get the pulse counts of channels 0, 1 and 2.
            this.Invoke(new Action(() =>
            {
                // 座標更新
                textBox1.Text = DvcQTA.ReadString;

                textBox2.Text = DvcQTA.StagePositions[0].Pulse.ToString();   // Xch
                textBox3.Text = DvcQTA.StagePositions[1].Pulse.ToString();    // Ych
                textBox4.Text = DvcQTA.StagePositions[2].Pulse.ToString();    // Zch
            }));
        }

        /// <summary>
        /// ステージ原点移動処理
        /// </summary>
        private async void Stage_MoveOrigin(QTAK.AXIS Axis)
        {
            // While IsBusy is set, timer1_Tick skips its sensor query, which leaves this method's
            // loop as the only one sending status queries.
            DvcQTA.IsBusy = true;
            // Polling runs on a thread-pool task so the UI thread keeps handling messages during
            // the move; every ER and UpdatePositionData call inside hands its UI work back through
            // Invoke.
            await Task.Run(() =>
            {
                bool IsEnd = false;
                bool IsAbort = false;

                // 原点方向に移動開始
                ER = DvcQTA.Command_MoveToOrigin(Axis);

                // Loops until Command_GetStatusAxis reports the end of motion; each pass makes one
                // status query and one UI refresh, with no delay between passes.
                while (!IsEnd && !IsAbort)
                {
                    // ステージ状態取得
                    ER = DvcQTA.Command_GetStatusAxis(out IsEnd);

                    // 座標更新
                    UpdatePositionData();
                }

                // ステージ状態取得処理
                ER = DvcQTA.Command_GetStatusAxis(out IsEnd);

                // 最後に位置情報更新
                UpdatePositionData();

                // 非常停止ボタンが押された場合
                if (IsAbort)
                    MessageBox.Show("非常停止ボタンが押されました。", "測定中断"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Information);

            });
            // This runs on the UI thread after the await, so the 100 ms sleep that follows holds
            // the UI thread after busy has already been cleared.
            DvcQTA.IsBusy = false;
            System.Threading.Thread.Sleep(100);
        }
        /// <summary>
        /// ステージジョグ移動処理
        /// </summary>
        private async void Stage_JogMove(QTAK.AXIS Axis, QTAK.DIRECTION Direction, bool IsHigh)
        {
            // Same busy, poll and refresh pattern as Stage_MoveOrigin, except that a jog only ends
            // through the CancelFlag rule below.
            DvcQTA.IsBusy = true;
            await Task.Run(() =>
            {
                bool IsEnd = false;
                bool IsAbort = false;
                if (IsHigh)
                {
                    // High speed sends ±0xFFFFFF pulses (16,777,215) as a far-off target, so the
                    // stage keeps moving until a stop command or a limit. CCW gives the
                    // negative sign. The same value fills all three channel slots.
                    ER = DvcQTA.Command_MovePulseAndGo(Axis,
                                                       (Direction == QTAK.DIRECTION.CCW ? -0xFFFFFF : 0xFFFFFF),
                                                       (Direction == QTAK.DIRECTION.CCW ? -0xFFFFFF : 0xFFFFFF),
                                                       (Direction == QTAK.DIRECTION.CCW ? -0xFFFFFF : 0xFFFFFF));
                }
                else
                {
                    // Low speed uses the jog command with the same direction in all three channel
                    // slots.
                    ER = DvcQTA.Command_MoveJogAndGo(Axis,
                                                     Direction,
                                                     Direction,
                                                     Direction);
                }

                // ステージ状態取得処理
                while ((!IsEnd && !IsAbort) || !CancelFlag)
                {
                    // The loop exits only once CancelFlag is true and a query has reported the
                    // end. Example: the button is released, Stage_JogStop sets CancelFlag and
                    // sends stop, and the next query that returns IsEnd true ends the loop. An end
                    // reported before release, such as at a limit, keeps the loop polling until
                    // release.
                    ER = DvcQTA.Command_GetStatusAxis(out IsEnd);

                    // 座標更新
                    UpdatePositionData();
                }

                // ステージ状態取得処理
                ER = DvcQTA.Command_GetStatusAxis(out IsEnd);

                // 最後に位置情報更新
                UpdatePositionData();

                // 非常停止ボタンが押された場合
                if (IsAbort)
                    MessageBox.Show("非常停止ボタンが押されました。", "測定中断"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            // Sleeps on the UI thread for JogLockTime ms while IsBusy is still true, then clears
            // CancelFlag so that the next jog needs a fresh stop, and only then lets the timer
            // poll again.
            System.Threading.Thread.Sleep(JogLockTime);
            CancelFlag = false;
            DvcQTA.IsBusy = false;
        }
        /// <summary>
        /// ステージ二軸ジョグ移動処理
        /// </summary>
        private async void Stage_JogMoveTwo(QTAK.DIRECTION Direction1, QTAK.DIRECTION Direction2, bool IsHigh)
        {
            // Two-channel jog on CH1CH2, with Direction1 in the first slot and Direction2 in the
            // second; at high speed the third slot is 0, and at low speed it repeats Direction1.
            DvcQTA.IsBusy = true;
            await Task.Run(() =>
            {
                bool IsEnd = false;
                bool IsAbort = false;
                if(IsHigh)
                {
                    ER = DvcQTA.Command_MovePulseAndGo(QTAK.AXIS.CH1CH2,
                                                       (Direction1 == QTAK.DIRECTION.CCW ? -0xFFFFFF : 0xFFFFFF),
                                                       (Direction2 == QTAK.DIRECTION.CCW ? -0xFFFFFF : 0xFFFFFF), 0);
                }
                else
                {
                    ER = DvcQTA.Command_MoveJogAndGo(QTAK.AXIS.CH1CH2,
                                                     Direction1,
                                                     Direction2, Direction1);
                }

                // ステージ状態取得処理
                while ((!IsEnd && !IsAbort) || !CancelFlag)
                {
                    // Same exit rule as the single-axis jog: CancelFlag must be set and the end
                    // must have been reported.
                    ER = DvcQTA.Command_GetStatusAxis(out IsEnd);
                
                    // 座標更新
                    UpdatePositionData();
                }

                // ステージ状態取得処理
                ER = DvcQTA.Command_GetStatusAxis(out IsEnd);

                // 最後に位置情報更新
                UpdatePositionData();

                // 非常停止ボタンが押された場合
                if (IsAbort)
                    MessageBox.Show("非常停止ボタンが押されました。", "測定中断"
                                  , MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            // Here CancelFlag is cleared before the JogLockTime sleep, while Stage_JogMove clears
            // it after; in both methods it is reset before IsBusy goes false.
            CancelFlag = false;
            System.Threading.Thread.Sleep(JogLockTime);
            DvcQTA.IsBusy = false;
        }

        /// <summary>
        /// ステージジョグ移動停止処理
        /// </summary>
        private void Stage_JogStop()
        {
            // 定常Jog
            CancelFlag = true;
            // CancelFlag is raised before the stop command, so the jog loop can exit at the first
            // status query after the stop that reports the end. The stop goes to all channels,
            // whichever ones were jogging.
            ER = DvcQTA.Command_StageStop(QTAK.AXIS.ALL);
        }

        /// <summary>
        /// ステージ停止処理
        /// </summary>
        private void Stage_Stop()
        {
            // Stops all channels without touching CancelFlag, so a jog loop already running keeps
            // polling until the jog button is released.
            ER = DvcQTA.Command_StageStop(QTAK.AXIS.ALL);
        }

        /// <summary>
        /// ダイレクト移動処理
        /// </summary>
        private async void MovePosition(QTAK.AXIS Axis, double TargetPosition)
        {
            // Same busy, poll and refresh pattern as Stage_MoveOrigin, started by a move to an
            // absolute position.
            DvcQTA.IsBusy = true;
            await Task.Run(() =>
            {
                bool IsEnd = false;
                bool IsAbort = false;
               
                // ダイレクト移動開始
                ER = DvcQTA.Command_MoveStagePositionAndGoEx(Axis, TargetPosition, TargetPosition, TargetPosition);

                // ステージ状態取得処理
                while (!IsEnd && !IsAbort)
                {
                    // Polls without delay until the end flag is set; the move command received the
                    // same TargetPosition in all three channel slots.
                    ER = DvcQTA.Command_GetStatusAxis(out IsEnd);
                
                    // 座標更新
                    UpdatePositionData();
                }

                // One more status query after the loop, so the last position shown is read after
                // the end was reported.
                ER = DvcQTA.Command_GetStatusAxis(out IsEnd);

                // 位置データ更新
                UpdatePositionData();

                // 非常停止ボタンが押された場合
                if (IsAbort)
                    MessageBox.Show("非常停止ボタンが押されました。", "測定中断"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            DvcQTA.IsBusy = false;
            System.Threading.Thread.Sleep(100);
        }


        /****************************************************************************
         * メインフォームロード
        *****************************************************************************/
        private void Form1_Load(object sender, EventArgs e)
        {
            // Parameters load first, so the device settings and EnableAxis from the file are in
            // place before the docked windows are set up and before Form1_Shown offers the axis
            // choice.
            LoadParameter();
            dockPanel1.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015BlueTheme();
            // Both windows open as document tabs in the dock panel, and activating the pad brings
            // its tab to the front.
            WdCtrlPad.Show(dockPanel1, DockState.Document);
            WdCtrlDirc.Show(dockPanel1, DockState.Document);
            WdCtrlPad.Activate();
            // Uses whatever IsInit the device reports; false enables Open, clears the readouts and
            // keeps the timer stopped.
            ChangeInitializeStatus(DvcQTA.IsInit);
        }
        /****************************************************************************
         * メインフォーム
        *****************************************************************************/
        private void Form1_Shown(object sender, EventArgs e)
        {
            // The axis dialog starts from the EnableAxis value loaded from the file.
            Dlg_ChoiceNumOfAxis dlg = new Dlg_ChoiceNumOfAxis()
            {
                StartPosition = FormStartPosition.CenterParent,
                EnableAxis = DvcQTA.EnableAxis,
            };
            dlg.ShowDialog();
            // The dialog's value is written back whichever way the dialog was closed.
            DvcQTA.EnableAxis = dlg.EnableAxis;
        }
        /****************************************************************************
         * メインフォームを閉じる
        *****************************************************************************/
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed only if it was opened; SaveParameter runs in either case and
            // writes only into an existing file.
            if (DvcQTA.IsInit) { DvcQTA.CloseSerialConnection(); }
            SaveParameter();
        }
        /****************************************************************************
         * ツールバー
         *    「パラメータスイッチ」クリック
        *****************************************************************************/
        private void ParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dialogs receive DvcQTA by reference, so changes they make apply to the shared device
            // object.
            Form dlg = new Wd_ParameterControll(ref DvcQTA);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
        /****************************************************************************
         * ツールバー
         *    「精密ステージ速度設定」クリック
        *****************************************************************************/
        private void SpeedSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlg = new Dlg_StageSpeedSetting(ref DvcQTA);

            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
        /*** 「ターミナル」クリック *******/
        private void SerialTerminalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Timer ticks still fire while a modal dialog is open, so the timer is stopped to keep
            // timer1_Tick from sending sensor queries during the terminal session.
            if(DvcQTA.IsInit) { timer1.Stop(); }
            Form dlg = new Wd_SerialTerminal(ref DvcQTA);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
            // The timer restarts only if the device is still initialized when the dialog closes.
            if (DvcQTA.IsInit) { timer1.Start(); }
        }
        /*** 「オープン」クリック *******/
        private void DeviceOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the device is already initialized.
            if (DvcQTA.IsInit == false)
            {
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Opens the port and pauses 500 ms before any command is sent; a nonzero ER
                    // skips the sequence and shows the general error box.
                    ER = DvcQTA.OpenSerialConnection();
                    System.Threading.Thread.Sleep(500);
                    if (ER == 0)
                    {
                        // Turns the enabled-axis setting into a command target covering the first
                        // one, two or three channels: CH1 gives CH1, CH2 gives CH1CH2 and CH3
                        // gives ALL; any other value keeps ALL.
                        QTAK.AXIS Axis = QTAK.AXIS.ALL;
                        switch (DvcQTA.EnableAxis)
                        {
                            case QTAK.AXIS.CH1: Axis = QTAK.AXIS.CH1; break;
                            case QTAK.AXIS.CH2: Axis = QTAK.AXIS.CH1CH2; break;
                            case QTAK.AXIS.CH3: Axis = QTAK.AXIS.ALL; break;
                        }
                        // コマンド応答あり
                        DvcQTA.Command_SetCommandResponse(QTAK.RESPONSE_MODE.ENABLE);
                        // ステージ設定情報取得
                        ER = DvcQTA.Command_GetMachineInformation();
                        // No answer (ERR_TIMEOUT) is turned into ArgumentOutOfRangeException so that its
                        // handler shows the port-settings message. IsInit stays false and the port is closed below.
                        if (ER == QTAK.ERR_TIMEOUT) throw new ArgumentOutOfRangeException();
                        // 速度設定
                        DvcQTA.Command_SetStageSpeed(Axis);
                        // 分解能設定
                        DvcQTA.Command_SetPitchSetting(Axis);
                        // 内部設定読込
                        DvcQTA.Command_ReadAllParameter(); // パラメータ内容取得

                        // Sent with an empty query string, and both outputs are discarded.
                        DvcQTA.Command_SystemQuery(String.Empty, out string _, out bool _);
                        // ステージ状態取得
                        DvcQTA.Command_GetStatusAxis(out bool _);

                        // 位置データ更新
                        UpdatePositionData();

                        // The sensor labels are colored once here, before ChangeInitializeStatus
                        // starts the timer.
                        CheckSensorSetting();

                        // IsInit is set only after every step above has run, so an exception
                        // anywhere in the sequence leaves it false and the port is closed below.
                        DvcQTA.IsInit = true;
                        ChangeInitializeStatus(true);
                    }
                    else
                    {
                        MessageBox.Show("デバイスオープン時にエラーが発生しました。" + Environment.NewLine +
                                        "設定を確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (UnauthorizedAccessException) { MessageBox.Show("ポートへのアクセスが拒否されています。", "UnauthorizedAccessException", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                catch (ArgumentOutOfRangeException) { MessageBox.Show("このインスタンスは1つ以上のプロパティが無効です。" + Environment.NewLine
                                                                    + "例)パリティやデータビットが有効値ではない。ボーレートが異なっているなど。", "ArgumentOutOfRangeException", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                catch (ArgumentException) { MessageBox.Show("ポート名が'COM'で始まっていません。", "ArgumentException", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                catch (System.IO.IOException) { MessageBox.Show("ポートが無効状態です。", "IOException", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                catch (InvalidOperationException) { MessageBox.Show("現在のインスタンス上の指定されたポートが既に開いています。", "InvalidOperationException", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                catch (Exception) { MessageBox.Show("このインスタンスは1つ以上のプロパティが無効です。" + Environment.NewLine
                                                                    + "例)パリティやデータビットが有効値ではない。ボーレートが異なっているなど。", "ArgumentOutOfRangeException", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                // Runs after any handled exception too, so the wait cursor never stays on
                // and a port that opened without completing the sequence is not left open.
                if (DvcQTA.IsInit == false) { DvcQTA.CloseSerialConnection(); }
                Cursor.Current = oldCursor;
            }
        }
        /*** 「クローズ」クリック *******/
        private void DeviceCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the port first, then clears the flag, then updates the UI, which also stops
            // the timer.
            if (DvcQTA.IsInit == true)
            {
                DvcQTA.CloseSerialConnection();
                DvcQTA.IsInit = false;
                ChangeInitializeStatus(false);
            }
        }
        /*** 「設定」クリック *******/
        private void DeviceSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives the current settings and IsInit; the device settings change only
            // when the dialog returns OK.
            Dlg_DeviceSetting dlg = new Dlg_DeviceSetting();
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.DeviceSettings = DvcQTA.DeviceSettings;
            dlg.IsInit = DvcQTA.IsInit;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DvcQTA.DeviceSettings = dlg.DeviceSettings;
            }
        }

        /// <summary>
        /// ヘルプ表示クリック
        /// </summary>
        private void ShowHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // マニュアルファイル
            string manualPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "QTController.chm");

            // ファイルが存在している場合は表示
            if (System.IO.File.Exists(manualPath))
            {
                // The help file is looked up in the current working directory, which can differ
                // from the folder that holds the program.
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = manualPath
                };
                System.Diagnostics.Process.Start(psi);
            }
            else // ファイルが存在しなかった
            {
                MessageBox.Show("ヘルプファイルが見つかりません。", "エラー"
                              , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// このソフトウェアについてクリック
        /// </summary>
        private void AboutSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Dlg_AboutSoftware()
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
        }

        /// <summary>
        /// Queries the sensor flags of all channels, then colors only the labels of the enabled
        /// channels: CH1 updates channel 0, CH2 updates channels 0 and 1, and CH3 updates all
        /// three; any other value changes nothing. In each group, _3 shows IsOrigin, _2
        /// IsNotOrigin, _1 LimitNegative and _0 LimitPositive, in Lime when set and LightGray
        /// otherwise. Invoke lets this run from any thread.
        /// </summary>
        private void CheckSensorSetting()
        {
            DvcQTA.Command_GetSensorStatus(QTAK.AXIS.ALL);
            switch (DvcQTA.EnableAxis)
            {
                case QTAK.AXIS.CH1:
                    this.Invoke(new Action(() =>
                    {
                        // Xchステージグループ
                        I1_3.BackColor = (DvcQTA.NowSensorStatus[0].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_2.BackColor = (DvcQTA.NowSensorStatus[0].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_1.BackColor = (DvcQTA.NowSensorStatus[0].LimitNegative) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_0.BackColor = (DvcQTA.NowSensorStatus[0].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    })); break;
                case QTAK.AXIS.CH2:
                    this.Invoke(new Action(() =>
                    {
                        // Xchステージグループ
                        I1_3.BackColor = (DvcQTA.NowSensorStatus[0].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_2.BackColor = (DvcQTA.NowSensorStatus[0].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_1.BackColor = (DvcQTA.NowSensorStatus[0].LimitNegative) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_0.BackColor = (DvcQTA.NowSensorStatus[0].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                        // Ychステージグループ
                        I2_3.BackColor = (DvcQTA.NowSensorStatus[1].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I2_2.BackColor = (DvcQTA.NowSensorStatus[1].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I2_1.BackColor = (DvcQTA.NowSensorStatus[1].LimitNegative ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                        I2_0.BackColor = (DvcQTA.NowSensorStatus[1].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    })); break;
                case QTAK.AXIS.CH3:
                    this.Invoke(new Action(() =>
                    {
                        // Xchステージグループ
                        I1_3.BackColor = (DvcQTA.NowSensorStatus[0].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_2.BackColor = (DvcQTA.NowSensorStatus[0].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_1.BackColor = (DvcQTA.NowSensorStatus[0].LimitNegative) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I1_0.BackColor = (DvcQTA.NowSensorStatus[0].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                        // Ychステージグループ
                        I2_3.BackColor = (DvcQTA.NowSensorStatus[1].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I2_2.BackColor = (DvcQTA.NowSensorStatus[1].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I2_1.BackColor = (DvcQTA.NowSensorStatus[1].LimitNegative ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                        I2_0.BackColor = (DvcQTA.NowSensorStatus[1].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                        // Zchステージグループ
                        I3_3.BackColor = (DvcQTA.NowSensorStatus[2].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I3_2.BackColor = (DvcQTA.NowSensorStatus[2].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                        I3_1.BackColor = (DvcQTA.NowSensorStatus[2].LimitNegative ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                        I3_0.BackColor = (DvcQTA.NowSensorStatus[2].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    })); break;
            }
           
        }

        /// <summary>
        /// Runs on the UI thread every 1000 ms while initialized, and returns at once while a
        /// motion method holds IsBusy. It uses the same label mapping as CheckSensorSetting but
        /// sets the labels directly, since a tick is already on the UI thread.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(DvcQTA.IsBusy) { return; }
            // Trace output gets a marker for each tick and, at the end, the device's ReadToByte
            // value.
            System.Diagnostics.Trace.Write("tick");
            DvcQTA.Command_GetSensorStatus(QTAK.AXIS.ALL);
            switch (DvcQTA.EnableAxis)
            {
                case QTAK.AXIS.CH1:
                    // Xchステージグループ
                    I1_3.BackColor = (DvcQTA.NowSensorStatus[0].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_2.BackColor = (DvcQTA.NowSensorStatus[0].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_1.BackColor = (DvcQTA.NowSensorStatus[0].LimitNegative) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_0.BackColor = (DvcQTA.NowSensorStatus[0].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    break;
                case QTAK.AXIS.CH2:
                    // Xchステージグループ
                    I1_3.BackColor = (DvcQTA.NowSensorStatus[0].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_2.BackColor = (DvcQTA.NowSensorStatus[0].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_1.BackColor = (DvcQTA.NowSensorStatus[0].LimitNegative) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_0.BackColor = (DvcQTA.NowSensorStatus[0].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    // Ychステージグループ
                    I2_3.BackColor = (DvcQTA.NowSensorStatus[1].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I2_2.BackColor = (DvcQTA.NowSensorStatus[1].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I2_1.BackColor = (DvcQTA.NowSensorStatus[1].LimitNegative ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    I2_0.BackColor = (DvcQTA.NowSensorStatus[1].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    break;
                case QTAK.AXIS.CH3:
                    // Xchステージグループ
                    I1_3.BackColor = (DvcQTA.NowSensorStatus[0].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_2.BackColor = (DvcQTA.NowSensorStatus[0].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_1.BackColor = (DvcQTA.NowSensorStatus[0].LimitNegative) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I1_0.BackColor = (DvcQTA.NowSensorStatus[0].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    // Ychステージグループ
                    I2_3.BackColor = (DvcQTA.NowSensorStatus[1].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I2_2.BackColor = (DvcQTA.NowSensorStatus[1].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I2_1.BackColor = (DvcQTA.NowSensorStatus[1].LimitNegative ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    I2_0.BackColor = (DvcQTA.NowSensorStatus[1].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    // Zchステージグループ
                    I3_3.BackColor = (DvcQTA.NowSensorStatus[2].IsOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I3_2.BackColor = (DvcQTA.NowSensorStatus[2].IsNotOrigin) ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray;
                    I3_1.BackColor = (DvcQTA.NowSensorStatus[2].LimitNegative ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    I3_0.BackColor = (DvcQTA.NowSensorStatus[2].LimitPositive ? System.Drawing.Color.Lime : System.Drawing.Color.LightGray);
                    break;
            }
            System.Diagnostics.Trace.WriteLine(DvcQTA.ReadToByte);
        }
    }
}
