namespace ZENLEREX.Client.Xs
{
    partial class Xs_MonthPlanMatExeQc
    {
        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            this.OkButton.Name = "OkButton";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            this.DefaultButton.Name = "DefaultButton";
            this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(346, 229);
            this.InputControlsStylesCode = "Xs_MonthPlanMatExeQc";
            this.Name = "Xs_MonthPlanMatExeQc";
            this.StateExplain = false;
            this.Text = "销售月计划执行情况(产品)查询条件";
        }
    }
}
