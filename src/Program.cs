/*
 * Entry point that runs the month-plan list form as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ZENLEREX.Client.Xs
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Xs_MonthPlanMatExeList());
        }
    }
}
