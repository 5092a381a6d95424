// 3軸精密ステージコントローラ(装置)のスタンドイン。標準入力のコマンド行に、QTAK と同じ
// 通信仕様で標準出力から応答する。三軸は設定速度で時間とともに動く(±50,000パルス)。
// Stand-in for the three-axis stage controller (the device itself is not rebuilt).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

class Axis { public double Position, Velocity, Target, Start; public bool Moving; public int Min = 500, Max = 3000; }

static class Program
{
    const int LIM = 50000;
    static readonly Axis[] axes = { new Axis(), new Axis(), new Axis() };
    static readonly int[] switches = { 0, 1, 0, 0, 1, 0, 0, 0 };
    static readonly Stopwatch clock = Stopwatch.StartNew();
    static bool respond;   // X:1 応答モード(起動時は OFF)
    static Stream output = Console.OpenStandardOutput();

    static double Now() { return clock.Elapsed.TotalSeconds; }

    // 移動開始からの経過時間で現在位置を計算する
    static double Pos(Axis a)
    {
        if (!a.Moving) return a.Position;
        double p = a.Position + a.Velocity * (Now() - a.Start);
        if ((a.Velocity > 0 && p >= a.Target) || (a.Velocity < 0 && p <= a.Target)) { a.Position = a.Target; a.Moving = false; return a.Target; }
        return p;
    }
    static void Go(Axis a, double t, int speed)
    {
        double p = Pos(a); t = Math.Max(-LIM, Math.Min(LIM, t));
        a.Position = p; a.Target = t; a.Start = Now(); a.Velocity = t > p ? speed : -speed; a.Moving = t != p;
    }
    static void Stop(Axis a) { a.Position = Math.Truncate(Pos(a)); a.Moving = false; }
    static long Pulse(Axis a) { return (long)Math.Truncate(Pos(a)); }
    static Axis AxisOf(string s) { return axes[s[0] - 'A']; }

    static void Main()
    {
        Stream i = Console.OpenStandardInput();
        var line = new StringBuilder();
        bool cr = false, answered = false;
        int b;
        while ((b = i.ReadByte()) >= 0)
        {
            if (b == '\n' && cr) { if (answered) Send("\n"); cr = false; continue; }  // CRLF の LF
            cr = false;
            if (b == '\r' || b == '\n')
            {
                string cmd = line.ToString(); line.Clear();
                answered = false;
                if (cmd.Length > 0)
                {
                    string ans = Exec(cmd);
                    if (ans != null) { Send(ans + (char)b); answered = true; }
                }
                cr = b == '\r';
            }
            else if (line.Length < 4096) line.Append((char)b);
        }
    }

    static void Send(string s) { byte[] d = Encoding.ASCII.GetBytes(s); output.Write(d, 0, d.Length); output.Flush(); }

    // 1コマンドを実行し応答を返す(応答なしは null)
    static string Exec(string c)
    {
        if (c == "?:INFO") return "QTAK,3";
        if (c == "?:P") return string.Join(",", switches);
        if (c == "Q:")
        {
            var s = new string[3];
            for (int k = 0; k < 3; k++) { long p = Pulse(axes[k]); s[k] = (p < 0 ? "-" : "+") + Math.Abs(p).ToString("D8") + (axes[k].Moving ? "D" : "K"); }
            return string.Join(",", s);
        }
        if (c == "Q:S")
        {
            var s = new string[3];
            for (int k = 0; k < 3; k++) { long p = Pulse(axes[k]); s[k] = (p == 0 ? "10" : "01") + (p <= -LIM ? "1" : "0") + (p >= LIM ? "1" : "0"); }
            return string.Join(",", s);
        }
        if (c == "X:1" || c == "X:0") { bool was = respond; respond = c == "X:1"; return was || respond ? "OK" : null; }
        bool ok = Set(c);
        return respond ? (ok ? "OK" : "!1") : null;
    }

    static bool Set(string c)
    {
        try
        {
            if (Regex.IsMatch(c, @"^D:([ABC]\d{1,6}P\d{1,6}P\d{1,6})+$"))
            {
                foreach (Match m in Regex.Matches(c, @"([ABC])(\d+)P(\d+)P(\d+)"))
                {
                    int mn = int.Parse(m.Groups[2].Value), mx = int.Parse(m.Groups[3].Value);
                    if (mn < 1 || mx < mn) return false;
                }
                foreach (Match m in Regex.Matches(c, @"([ABC])(\d+)P(\d+)"))
                { Axis a = AxisOf(m.Groups[1].Value); a.Min = int.Parse(m.Groups[2].Value); a.Max = int.Parse(m.Groups[3].Value); }
                return true;
            }
            if (Regex.IsMatch(c, @"^S:([ABC][01])+$")) return true;   // 分解能は受理のみ(パルスは不変)
            if (Regex.IsMatch(c, @"^H:[ABC]+$"))
            { foreach (char n in c.Substring(2)) { Axis a = AxisOf(n + ""); Go(a, 0, a.Max); } return true; }
            if (Regex.IsMatch(c, @"^[MA]GO:([ABC][+-]?\d{1,9})+$"))
            {
                foreach (Match m in Regex.Matches(c.Substring(4), @"([ABC])([+-]?\d+)"))
                { Axis a = AxisOf(m.Groups[1].Value); long v = long.Parse(m.Groups[2].Value); Go(a, c[0] == 'M' ? Pulse(a) + v : v, a.Max); }
                return true;
            }
            if (Regex.IsMatch(c, @"^J:([ABC][+-])+$"))
            {
                foreach (Match m in Regex.Matches(c, @"([ABC])([+-])")) { Axis a = AxisOf(m.Groups[1].Value); Go(a, m.Groups[2].Value == "+" ? LIM : -LIM, a.Min); }
                return true;
            }
            if (Regex.IsMatch(c, @"^L:[ABC]*$"))
            { foreach (Axis a in c.Length == 2 ? axes : Array.ConvertAll(c.Substring(2).ToCharArray(), n => AxisOf(n + ""))) Stop(a); return true; }
            if (Regex.IsMatch(c, @"^P:-?\d{1,9}(,-?\d{1,9}){7}$"))
            { string[] f = c.Substring(2).Split(','); for (int k = 0; k < 8; k++) switches[k] = int.Parse(f[k]); return true; }
        }
        catch (FormatException) { }
        catch (OverflowException) { }
        return false;
    }
}
