/*
 * Writes text into the first row of a table, and loads the style records for a code from a
 * tab-separated file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace ZENLEREX.Win.Frm
{
    public class CommonProcess
    {
        // 把内容写入浏览行的指定列
        public void BrowseRowData(DataTable browseRow, string columnName, string text)
        {
            browseRow.Rows[0][columnName] = text;
        }

        // 读取样式代码对应的输入控件样式：字段、标题、类型、默认值
        public static string[][] InputControlsStyles(string stylesCode)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InputControlsStyles.txt");
            // The file is reread on each call. Records keep their file order, and an unknown code
            // gives an empty array.
            return File.ReadAllLines(file).Select(line => line.Split('\t')).Where(s => s[0] == stylesCode).ToArray();
        }
    }
}
