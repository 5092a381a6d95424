// 3軸精密ステージコントローラ(装置)のスタンドイン。標準入力のコマンド行に、QTAK と同じ
// 通信仕様で標準出力から応答する。三軸は設定速度で時間とともに動く(±50,000パルス)。
// Stand-in for the three-axis stage controller (the device itself is not rebuilt).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

class Ax { public double P, V, T, T0; public bool Mv; public int Min = 500, Max = 3000; }

static class Program
{
    const int LIM = 50000;
    static readonly Ax[] ax = { new Ax(), new Ax(), new Ax() };
    static readonly int[] prm = { 0, 1, 0, 0, 1, 0, 0, 0 };
    static readonly Stopwatch sw = Stopwatch.StartNew();
    static bool resp;   // X:1 応答モード(起動時は OFF)
    static Stream o = Console.OpenStandardOutput();

    static double Now() { return sw.Elapsed.TotalSeconds; }

    // 移動開始からの経過時間で現在位置を計算する
    static double Pos(Ax a)
    {
        if (!a.Mv) return a.P;
        double p = a.P + a.V * (Now() - a.T0);
        if ((a.V > 0 && p >= a.T) || (a.V < 0 && p <= a.T)) { a.P = a.T; a.Mv = false; return a.T; }
        return p;
    }
    static void Go(Ax a, double t, int speed)
    {
        double p = Pos(a); t = Math.Max(-LIM, Math.Min(LIM, t));
        a.P = p; a.T = t; a.T0 = Now(); a.V = t > p ? speed : -speed; a.Mv = t != p;
    }
    static void Stop(Ax a) { a.P = Math.Truncate(Pos(a)); a.Mv = false; }
    static long Ip(Ax a) { return (long)Math.Truncate(Pos(a)); }
    static Ax Of(string s) { return ax[s[0] - 'A']; }
    static MatchCollection Ms(string s, string item) { return Regex.Matches(s, item); }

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

    static void Send(string s) { byte[] d = Encoding.ASCII.GetBytes(s); o.Write(d, 0, d.Length); o.Flush(); }

    // 1コマンドを実行し応答を返す(応答なしは null)
    static string Exec(string c)
    {
        if (c == "?:INFO") return "QTAK,3";
        if (c == "?:P") return string.Join(",", prm);
        if (c == "Q:")
        {
            var s = new string[3];
            for (int k = 0; k < 3; k++) { long p = Ip(ax[k]); s[k] = (p < 0 ? "-" : "+") + Math.Abs(p).ToString("D8") + (ax[k].Mv ? "D" : "K"); }
            return string.Join(",", s);
        }
        if (c == "Q:S")
        {
            var s = new string[3];
            for (int k = 0; k < 3; k++) { long p = Ip(ax[k]); s[k] = (p == 0 ? "10" : "01") + (p <= -LIM ? "1" : "0") + (p >= LIM ? "1" : "0"); }
            return string.Join(",", s);
        }
        if (c == "X:1" || c == "X:0") { bool was = resp; resp = c == "X:1"; return was || resp ? "OK" : null; }
        bool ok = Set(c);
        return resp ? (ok ? "OK" : "!1") : null;
    }

    static bool Set(string c)
    {
        try
        {
            if (Regex.IsMatch(c, @"^D:([ABC]\d{1,6}P\d{1,6}P\d{1,6})+$"))
            {
                foreach (Match m in Ms(c, @"([ABC])(\d+)P(\d+)P(\d+)"))
                {
                    int mn = int.Parse(m.Groups[2].Value), mx = int.Parse(m.Groups[3].Value);
                    if (mn < 1 || mx < mn) return false;
                }
                foreach (Match m in Ms(c, @"([ABC])(\d+)P(\d+)"))
                { Ax a = Of(m.Groups[1].Value); a.Min = int.Parse(m.Groups[2].Value); a.Max = int.Parse(m.Groups[3].Value); }
                return true;
            }
            if (Regex.IsMatch(c, @"^S:([ABC][01])+$")) return true;   // 分解能は受理のみ(パルスは不変)
            if (Regex.IsMatch(c, @"^H:[ABC]+$"))
            { foreach (char n in c.Substring(2)) { Ax a = Of(n + ""); Go(a, 0, a.Max); } return true; }
            if (Regex.IsMatch(c, @"^[MA]GO:([ABC][+-]?\d{1,9})+$"))
            {
                foreach (Match m in Ms(c.Substring(4), @"([ABC])([+-]?\d+)"))
                { Ax a = Of(m.Groups[1].Value); long v = long.Parse(m.Groups[2].Value); Go(a, c[0] == 'M' ? Ip(a) + v : v, a.Max); }
                return true;
            }
            if (Regex.IsMatch(c, @"^J:([ABC][+-])+$"))
            {
                foreach (Match m in Ms(c, @"([ABC])([+-])")) { Ax a = Of(m.Groups[1].Value); Go(a, m.Groups[2].Value == "+" ? LIM : -LIM, a.Min); }
                return true;
            }
            if (Regex.IsMatch(c, @"^L:[ABC]*$"))
            { foreach (Ax a in c.Length == 2 ? ax : Array.ConvertAll(c.Substring(2).ToCharArray(), n => Of(n + ""))) Stop(a); return true; }
            if (Regex.IsMatch(c, @"^P:-?\d{1,9}(,-?\d{1,9}){7}$"))
            { string[] f = c.Substring(2).Split(','); for (int k = 0; k < 8; k++) prm[k] = int.Parse(f[k]); return true; }
        }
        catch (FormatException) { }
        catch (OverflowException) { }
        return false;
    }
}
