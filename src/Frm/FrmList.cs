/*
 * Base list form that stacks a toolbar, a one-row grid showing TitleBar and a result grid.
 * QueryOperation finds a server query class by its simple name and runs it with QueryCondition. It
 * then rebuilds the result columns from the style records and binds the named result table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZENLEREX.Win.Frm
{
    // 列表窗体基类：工具栏、查询条件浏览行、查询结果表格
    public class FrmList : Form
    {
        protected ToolBar toolBarBase = new ToolBar();
        protected ImageList imageListBase = new ImageList();
        protected GridQuery BrowseRowQueryCondition = new GridQuery { Dock = DockStyle.Top, Height = 48, RowHeadersVisible = false };
        protected GridQuery gridQuery1 = new GridQuery();
        public DataTable TitleBar = new DataTable();
        public string QueryCondition;
        public bool ShowFormQuery;
        protected bool IsFirstLoad = true;
        public string InputControlsStylesCode;
        public string QueryReturnTableName;
        public string ServerQueryOperationObjectCode;

        public FrmList()
        {
            TitleBar.Columns.Add("QueryCondition");
            // TitleBar keeps one column and one row, so Rows[0] always exists for the condition
            // grid to show.
            TitleBar.Rows.Add();
            BrowseRowQueryCondition.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "QueryCondition", HeaderText = "查询条件", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            BrowseRowQueryCondition.DataSource = TitleBar;
            toolBarBase.ImageList = imageListBase;
            KeyPreview = true;
            // F1：打开程序目录中的帮助页
            HelpRequested += (s, e) => Help.ShowHelp(this, AppDomain.CurrentDomain.BaseDirectory + "Help.htm");
            // Docking runs from the end of the collection: the toolbar takes the top edge, the
            // condition grid sits below it and gridQuery1 fills the rest.
            Controls.AddRange(new Control[] { gridQuery1, BrowseRowQueryCondition, toolBarBase });
        }

        // 按代码找到服务器查询对象，结果表按列表样式的列标题显示
        public void QueryOperation()
        {
            // Only this assembly is searched, and no match throws. The type needs a parameterless
            // constructor and must implement IServerQueryOperation.
            Type type = typeof(FrmList).Assembly.GetTypes().First(t => t.Name == ServerQueryOperationObjectCode);
            DataSet result = ((IServerQueryOperation)Activator.CreateInstance(type)).Query(QueryCondition);
            // Columns are cleared first so repeated queries don't stack them; each style gives
            // field s[1] and header s[2].
            gridQuery1.Columns.Clear();
            foreach (string[] s in CommonProcess.InputControlsStyles(InputControlsStylesCode))
                gridQuery1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = s[1], HeaderText = s[2] });
            // A table name missing from the set gives null here, which leaves the grid unbound.
            gridQuery1.DataSource = result.Tables[QueryReturnTableName];
        }
    }
}
