/*
 * Dialog base that, on load, builds one label, text box and red tip label per style record, all
 * named after the field, then fills in the defaults. CreateQueryConditionString turns the filled
 * boxes into an AND-joined filter and a title line. The other helpers reset or fill the boxes, and
 * all of them find the boxes through Controls by field name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZENLEREX.Win.Frm
{
    // 查询条件录入窗体基类：按样式生成输入框
    public class FrmQueryConditionInput : Form
    {
        protected Button OkButton = new Button { Text = "确定", Location = new Point(90, 180) };
        protected Button DefaultButton = new Button { Text = "默认", Location = new Point(180, 180) };
        public string QueryCondition;
        public string TitleCondition;
        public string InputControlsStylesCode;
        public bool StateExplain;
        private string[][] styles;

        public FrmQueryConditionInput()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { OkButton, DefaultButton });
        }

        // 每个样式一行：标题、输入框、提示
        protected override void OnLoad(EventArgs e)
        {
            // styles stays null until load, so the helpers below throw if they are called earlier.
            styles = CommonProcess.InputControlsStyles(InputControlsStylesCode);
            // Rows are 32 pixels apart: the third record (i = 2) puts its box at y 84 and its
            // labels at y 87.
            for (int i = 0; i < styles.Length; i++)
                Controls.AddRange(new Control[] {
                    new Label { Text = styles[i][2], Location = new Point(20, 23 + i * 32), AutoSize = true },
                    new TextBox { Name = styles[i][1], Location = new Point(90, 20 + i * 32) },
                    new Label { Name = styles[i][1] + "Tip", ForeColor = Color.Red, Location = new Point(200, 23 + i * 32), AutoSize = true } });
            InputControlResume();
            base.OnLoad(e);
        }

        // 恢复默认值
        protected void InputControlResume()
        {
            // Field s[4] is the default; a record with fewer fields throws.
            foreach (string[] s in styles)
                Controls[s[1]].Text = s[4];
        }

        // 年度为空时填入当前年度
        protected void SetCurrYear()
        {
            // Only the record titled 年度 is filled, and blank or whitespace-only text counts as
            // empty.
            foreach (string[] s in styles)
                if (s[2] == "年度" && Controls[s[1]].Text.Trim() == "")
                    Controls[s[1]].Text = DateTime.Now.Year.ToString();
        }

        // 生成查询条件和标题条件；数值字段不是数字时在旁提示并返回 false
        protected bool CreateQueryConditionString()
        {
            List<string> conditions = new List<string>(), titles = new List<string>();
            bool valid = true;
            foreach (string[] s in styles)
            {
                string text = Controls[s[1]].Text.Trim();
                int number;
                // Tips are cleared on each pass, so an earlier error disappears once it is
                // corrected.
                Controls[s[1] + "Tip"].Text = "";
                if (text == "")
                    continue;
                // Text fields become a contains match with quotes doubled, so A'1 gives MatCode
                // LIKE '%A''1%'. Number fields must parse as int, so 1 OR 1=1 only sets the tip.
                if (s[3] != "Number")
                    conditions.Add(s[1] + " LIKE '%" + text.Replace("'", "''") + "%'");
                else if (int.TryParse(text, out number))
                    conditions.Add(s[1] + " = " + number);
                else
                {
                    Controls[s[1] + "Tip"].Text = "请输入数字";
                    valid = false;
                }
                titles.Add(s[2] + "：" + text);
            }
            // On failure, QueryCondition and TitleCondition keep their earlier values; with every
            // box empty, both become empty strings.
            if (!valid)
                return false;
            QueryCondition = string.Join(" AND ", conditions);
            TitleCondition = string.Join("  ", titles);
            return true;
        }
    }
}
