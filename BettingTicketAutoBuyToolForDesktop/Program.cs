/*
 * Runs a message loop with no main form: MainForm is built but not shown, and Run returns only on
 * Application.Exit or ExitThread, while KeepAlive keeps the form reachable until then.
 */
using System;
using System.Windows.Forms;
using BettingTicketAutoBuyToolForDesktop.DialogForm;

namespace BettingTicketAutoBuyToolForDesktop
{
    static class Program
    {
        /// <summary>
        /// タスクトレイ常駐で起動する(MainForm は表示せず、通知アイコンのみ)
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm = new MainForm();
            Application.Run();
            // 通知アイコンを持つ MainForm を終了まで保持する
            GC.KeepAlive(mainForm);
        }
    }
}
