/*
 * Starts the purchase window for the order file whose path is the first argument: logging is
 * switched on, a StructBuyData read from that path builds the BuyForm, and the message loop runs
 * only if that form is not already disposed.
 */
using System;
using System.Windows.Forms;
using BetByOddsPark.DialogForm;
using BettingUtility.CustomData;
using log4net;
using log4net.Repository.Hierarchy;

namespace BetByOddsPark
{
    static class Program
    {
        /// <summary>
        /// 購入ファイルのパスを引数に購入画面を起動する
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // BuyForm のファイル出力を有効にする
            ((Hierarchy)LogManager.GetRepository()).Configured = true;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            BuyForm buyForm = new BuyForm(new StructBuyData(args[0]));
            // 買い目なしの場合はコンストラクタ内で閉じられている
            if (!buyForm.IsDisposed)
            {
                Application.Run(buyForm);
            }
        }
    }
}
