/*
 * A maximized list form that runs the server query object set in its designer and shows the
 * returned table; a toolbar, the Escape key and its first activation drive it. The Query path
 * opens the condition dialog, stores the dialog's QueryCondition, writes its title text into the
 * title bar and then calls QueryOperation. Refresh reruns with the stored condition. On first
 * activation the dialog opens by itself, unless ShowFormQuery is set, in which case Load queries
 * directly with no dialog.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZENLEREX.Win.Frm;


namespace ZENLEREX.Client.Xs
{
    public partial class Xs_MonthPlanMatExeList : FrmList
    {
        public Xs_MonthPlanMatExeList()
        {
            InitializeComponent();           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        //查询按钮处理
        private void QueryButtonOperation(bool bShowDialog)
        {
            // True shows the condition dialog first; false (Refresh, or Load with ShowFormQuery)
            // reuses whatever QueryCondition this form already holds.
            if (bShowDialog == true)
            {
                Xs_MonthPlanMatExeQc PQC = new Xs_MonthPlanMatExeQc();
                PQC.ShowDialog();
                PQC.Dispose();      // 模态窗体关闭后不自行释放；其条件字段释放后仍可读

                // If the dialog leaves QueryCondition null, return early so the previous condition
                // and grid contents are kept.
                if (PQC.QueryCondition != null)
                {
                    this.QueryCondition = PQC.QueryCondition;

                    CommonProcess Ps = new CommonProcess();
                    Ps.BrowseRowData(this.TitleBar, "QueryCondition", PQC.TitleCondition);
                }
                else return;
            }

            // A Refresh before any condition was ever set does nothing here.
            if (this.QueryCondition != null)
                this.QueryOperation();
        }
        
        #region 工具栏按钮情况

        private void BaseSettoolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button.Tag == null)
                return;

            // The Tag strings set in the designer select the action; buttons with no Tag returned
            // above.
            switch (e.Button.Tag.ToString())
            {
                case "QueryButton":     //按条件查询
                    QueryButtonOperation(true);
                    break;

                case "RefreshButton":   //刷新
                    QueryButtonOperation(false);
                    break;

                case "SysHelpButton":   //系统帮助
                    // Help is reached by simulating the F1 key named in the button's tooltip.
                    SendKeys.Send("{F1}");
                    break;
                case "ExitButton":      //退出
                    Close();
                    break;
            }
        } 
        #endregion

        private void Xs_MonthPlanMatExeList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:  //ESC
                    Close();
                    break;
            }
        }

        private void Xs_MonthPlanMatExeList_Activated(object sender, EventArgs e)
        {
            // With ShowFormQuery set, Load has already run the query, so activation opens no
            // dialog.
            if (this.ShowFormQuery == true)
                return;

            if (this.IsFirstLoad == true)
            {
                this.Refresh();     
                // Cleared before the modal dialog opens, because closing it reactivates this form
                // and would otherwise open the dialog again.
                this.IsFirstLoad = false;
                QueryButtonOperation(true);
            }
        }

        private void Xs_MonthPlanMatExeList_Load(object sender, EventArgs e)
        {
            if (this.ShowFormQuery == true)
                QueryButtonOperation(false);
        }
    }
}
