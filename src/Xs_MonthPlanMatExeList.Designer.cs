namespace ZENLEREX.Client.Xs
{
    public partial class Xs_MonthPlanMatExeList
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Xs_MonthPlanMatExeList));
            this.RefreshButton = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.SysHelpButton = new System.Windows.Forms.ToolBarButton();
            this.ExitButton = new System.Windows.Forms.ToolBarButton();
            this.QueryButton = new System.Windows.Forms.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseRowQueryCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuery1)).BeginInit();
            // 
            // gridQuery1
            // 
            this.gridQuery1.Name = "gridQuery1";
            this.gridQuery1.Rows.Count = 2;
            // 
            // toolBarBase
            // 
            this.toolBarBase.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.QueryButton,
            this.RefreshButton,
            this.toolBarButton4,
            this.SysHelpButton,
            this.ExitButton});
            this.toolBarBase.Name = "toolBarBase";
            this.toolBarBase.Size = new System.Drawing.Size(1152, 43);
            this.toolBarBase.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.BaseSettoolBar_ButtonClick);
            // 
            // imageListBase
            // 
            this.imageListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBase.ImageStream")));
            // 
            // RefreshButton
            // 
            this.RefreshButton.ImageIndex = 8;
            this.RefreshButton.Tag = "RefreshButton";
            this.RefreshButton.Text = "刷新";
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // SysHelpButton
            // 
            this.SysHelpButton.ImageIndex = 9;
            this.SysHelpButton.Tag = "SysHelpButton";
            this.SysHelpButton.Text = "帮助";
            this.SysHelpButton.ToolTipText = "系统帮助信息(F1)";
            // 
            // ExitButton
            // 
            this.ExitButton.ImageIndex = 10;
            this.ExitButton.Tag = "ExitButton";
            this.ExitButton.Text = "退出";
            // 
            // QueryButton
            // 
            this.QueryButton.ImageIndex = 11;
            this.QueryButton.Tag = "QueryButton";
            this.QueryButton.Text = "查询";
            this.QueryButton.ToolTipText = "录入查询条件";
            // 
            // Xs_MonthPlanMatExeList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(592, 323);
            this.InputControlsStylesCode = "Xs_MonthPlanMatExeList";
            this.Name = "Xs_MonthPlanMatExeList";
            this.QueryReturnTableName = "ReturnTable";
            this.ServerQueryOperationObjectCode = "Xs_MonthPlanMatExe_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Xs_MonthPlanMatExeList_KeyDown);
            this.Activated += new System.EventHandler(this.Xs_MonthPlanMatExeList_Activated);
            this.Load += new System.EventHandler(this.Xs_MonthPlanMatExeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BrowseRowQueryCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuery1)).EndInit();

        }

        private System.Windows.Forms.ToolBarButton ExitButton;
        private System.Windows.Forms.ToolBarButton RefreshButton;
        private System.Windows.Forms.ToolBarButton SysHelpButton;
        private System.Windows.Forms.ToolBarButton toolBarButton4;
        private System.Windows.Forms.ToolBarButton QueryButton;

    }
}
