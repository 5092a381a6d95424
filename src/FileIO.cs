/*
 * Reads and writes delimited text files as rectangular string arrays, optionally transposed so
 * that the first index is the column. Reading splits each line on the whole delimiter string and
 * pads short lines. Writing joins each row with the delimiter, so a read followed by a write with
 * the same options keeps the layout. File exceptions pass to the caller; ret is 0 whenever a
 * method returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace QT_Controller
{
    /*--------------------------------------------------------------------------------
    *                          CSVファイル入出力
    --------------------------------------------------------------------------------*/
    public static class FileIO
    {
        public enum ENCODE { UTF_8 }                // 文字コード
        public enum BOM { ENABLE, DISABLE }         // BOM付き/なし
        public enum TRANSPOSE { ENABLE, DISABLE }   // ENABLE: data[列, 行]、DISABLE: data[行, 列]
        public enum POSTSCRIPT { ENABLE, DISABLE }  // ENABLE: 追記、DISABLE: 上書き

        /// <summary>
        /// CSV読込。短い行は空文字で埋めた矩形配列を返す。ret: 0=成功
        /// </summary>
        public static string[,] ReadCSVData(string Path, string Delimiter, TRANSPOSE Transpose, ENCODE Encode, out int ret)
        {
            string[][] lines = File.ReadAllLines(Path, Encoding.UTF8)
                                   .Select(l => l.Split(new[] { Delimiter }, StringSplitOptions.None)).ToArray();
            // Width is the longest line. Lines "a,b" and "c" give 2 columns, and the missing cell
            // reads as an empty string; an empty file gives a 0×0 array.
            int cols = lines.Length == 0 ? 0 : lines.Max(l => l.Length);
            string[,] data = Transpose == TRANSPOSE.ENABLE ? new string[cols, lines.Length] : new string[lines.Length, cols];
            for (int r = 0; r < lines.Length; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    string cell = c < lines[r].Length ? lines[r][c] : string.Empty;
                    if (Transpose == TRANSPOSE.ENABLE) { data[c, r] = cell; } else { data[r, c] = cell; }
                }
            }
            ret = 0;
            return data;
        }

        /// <summary>
        /// CSV書込。ReadCSVDataと同じ配列の並び。ret: 0=成功
        /// </summary>
        public static void WriteCSVData(string Path, string[,] Data, string Delimiter, POSTSCRIPT Postscript, TRANSPOSE Transpose, ENCODE Encode, BOM Bom, out int ret)
        {
            bool t = Transpose == TRANSPOSE.ENABLE;
            int rows = Data.GetLength(t ? 1 : 0), cols = Data.GetLength(t ? 0 : 1);
            // Appends when Postscript is ENABLE; the BOM flag is passed to UTF8Encoding.
            using (StreamWriter sw = new StreamWriter(Path, Postscript == POSTSCRIPT.ENABLE, new UTF8Encoding(Bom == BOM.ENABLE)))
            {
                for (int r = 0; r < rows; r++)
                {
                    // Cells are joined without quoting, so a round trip keeps its shape only while
                    // no cell contains the delimiter.
                    sw.WriteLine(string.Join(Delimiter, Enumerable.Range(0, cols).Select(c => t ? Data[c, r] : Data[r, c])));
                }
            }
            ret = 0;
        }
    }
}
