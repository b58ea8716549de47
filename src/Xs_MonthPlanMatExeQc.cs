/*
 * Condition-entry dialog for the list form. OK builds the condition string and closes only when
 * that succeeds. Default calls InputControlResume and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting;
using ZENLEREX.Win.Frm;


namespace ZENLEREX.Client.Xs
{
    public partial class Xs_MonthPlanMatExeQc : FrmQueryConditionInput
    {
        public Xs_MonthPlanMatExeQc()
        {
            InitializeComponent();
        }

        #region "Protected & Private Method"

        #region "Dispose"
        protected override void  Dispose(bool disposing)
        {
 	         if (disposing)
             {
                if (components != null)
                    components.Dispose();
             }
            base.Dispose(disposing);
        }
        #endregion

        private void DefaultButton_Click(object sender, EventArgs e)
        {
            this.InputControlResume();
        }

        //查询事件处理
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Called first so whatever it sets is in place before the condition string is built.
            SetCurrYear();
            // On false the dialog stays open so the input can be corrected.
            if (this.CreateQueryConditionString() == true)
                 this.Close();
        }

        #endregion
    }
}
