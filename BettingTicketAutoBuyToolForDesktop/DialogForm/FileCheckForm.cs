/*
 * Lists saved purchase-setting XML files in a grid and lets the user edit or delete them.
 * CreateGridView scans the subfolders of the buy-data folder and keeps only folders whose path
 * yields a parseable date and files whose name splits into four underscore parts. It loads each
 * kept file into a StructBuyData and adds a row, storing the full path in the hidden GridFilePath
 * column. The edit/delete link, the checked-delete, all-delete and refresh buttons all read paths
 * back from that column, delete through FileOperator.FileDelete, and call CreateGridView again so
 * the rows follow what is on disk.
 */
using BettingUtility.BussinessLogic;
using BettingUtility.CustomData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    /// <summary>
    /// 保存してある設定ファイルを確認するフォーム
    /// </summary>
    public partial class FileCheckForm : Form
    {
        log4net.ILog logger = log4net.LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileCheckForm()
        {
            // DGV and its columns are created here, so this must run before CreateGridView fills
            // rows.
            InitializeComponent();

            //保存ファイルが入っているフォルダがない場合は作成しておく
            if (!Directory.Exists(CustomConst.FOLDER_BUYDATA_1st))
            {
                // The folder is created before the first scan so that Directory.GetDirectories has
                // an existing folder to list.
                Directory.CreateDirectory(CustomConst.FOLDER_BUYDATA_1st);
            }
            CreateGridView();
        }

        /// <summary>
        /// グリッドビューの表を作る
        /// </summary>
        private void CreateGridView()
        {
            this.DGV.Rows.Clear();
            List<StructBuyData> BuyDataList = new List<StructBuyData>();
            // GetDirectories returns full paths that include the FOLDER_BUYDATA_1st prefix, so the
            // substrings below are taken from that full path, not from the bare folder name.
            foreach (string foldername in Directory.GetDirectories(CustomConst.FOLDER_BUYDATA_1st,
                "*", SearchOption.TopDirectoryOnly))
            {
                //フォルダ名が日付なら各ファイルを参照
                string stDate = foldername.Substring(4, 4) + "/"
                    + foldername.Substring(8, 2) + "/"
                    + foldername.Substring(10, 2);
                // This initial value is overwritten by TryParse and dtDate is not read afterwards.
                // Only the success flag decides whether the folder is scanned.
                DateTime dtDate = DateTime.Today;
                if (DateTime.TryParse(stDate, out dtDate))
                {
                    //日付型に変換できたら
                    foreach (string filename in Directory.GetFiles(foldername, "*.xml"))
                    {
                        //ファイルの先頭部分が日付の場合のみ対象にする
                        string stFileName = Path.GetFileName(filename);
                        string[] stSplit = stFileName.Split('_');
                        // Only names with exactly three underscores pass. For example, a_b_c_d.xml
                        // is kept, while a_b.xml and a_b_c_d_e.xml are skipped.
                        if (stSplit.Count() == 4)
                        {
                            BuyDataList.Add(new StructBuyData(filename));
                        }

                    }

                }
            }

            foreach (var buyData in BuyDataList)
            {
                // The argument order must match the column order set in InitializeComponent:
                // checkbox, link text, date, place, race, buy-type label, odds minute, bet type,
                // amount, the three bet lists and the path. Umaban rows show "-" for the odds
                // minute. The bet-type text is looked up by the enum's integer value, and each bet
                // list is joined with ", ".
                DGV.Rows.Add(
                    false,
                    "編集/削除",
                    buyData.BuyForDate.ToShortDateString(),
                    buyData.PlaceName,
                    buyData.RaceNum,
                    buyData.BuyType == StructBuyData.BuyTypeEnum.Umaban ? "馬番" : "人気",
                    buyData.BuyType == StructBuyData.BuyTypeEnum.Umaban ? "-" : 
                    buyData.OddsGetMinute.ToString(),
                    CustomConst.BetTypeString[(int)buyData.BetType],
                    buyData.PointOfPay + "円",
                    string.Join(", ", buyData.FirstBetList),
                    string.Join(", ", buyData.SecondBetList),
                    string.Join(", ", buyData.ThirdBetList),
                    buyData.FilePath
                    );
            }
            //表示内容に合わせて文字サイズ調整
            DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }


        /// <summary>
        /// グリッドビュー内のボタンが押された時に編集後開く画面を表示するか削除を実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // Clicks in any other column, including the checkbox column, are ignored here.
            if (dgv.Columns[e.ColumnIndex].Name == "UpdateDelete")
            {
                StructBuyData buyData = null;
                using (var updateOrDeleteSelectDialog = new UpdateOrDeleteSelectDialog())
                {
                    updateOrDeleteSelectDialog.ShowDialog();
                    if (updateOrDeleteSelectDialog.DialogResult == DialogResult.OK)
                    {
                        if (updateOrDeleteSelectDialog.SelectResult == CustomConst.ResultEnum.Update)
                        {
                            // The setting is reloaded from the file on disk, not from the grid's
                            // display text.
                            buyData = new StructBuyData(dgv["GridFilePath", e.RowIndex].Value.ToString());
                        }
                        else if (updateOrDeleteSelectDialog.SelectResult == CustomConst.ResultEnum.Delete)
                        {
                            //削除が選ばれていたら、ファイルを削除する
                            DeleteFile(dgv["GridFilePath", e.RowIndex].Value.ToString());
                        }
                    }
                }

                // buyData stays null on cancel or delete, so only the update choice opens the edit
                // form. The form opens after the selection dialog has been disposed.
                if (buyData != null)
                {
                    using (var fileUpdateForm = new FileUpdateForm(buyData))
                    {
                        fileUpdateForm.ShowDialog();
                        // The grid is rebuilt after the edit form closes, whatever that form
                        // returned.
                        CreateGridView();
                    }
                }
            }
        }

        /// <summary>
        /// 全選択Button クリック時のイベントハンドラ
        /// </summary>
        private void btn_AllCheck_Click(object sender, EventArgs e)
        {
            // The button label doubles as toggle state. While it reads 全選択, a click checks every
            // row and the label flips to 全解除. The next click unchecks every row and flips the
            // label back.
            var isChecked = btn_AllCheck.Text == "全選択";
            btn_AllCheck.Text = btn_AllCheck.Text == "全選択" ? "全解除" : "全選択";

            for (int i = 0; i < DGV.RowCount; i++)
            {
                DGV["CHK", i].Value = isChecked;
            }
        }

        /// <summary>
        ///指定削除Button クリック時のイベントハンドラ
        /// </summary>
        private void btn_CheckedDelete_Click(object sender, EventArgs e)
        {
            List<string> DeleteFileNames = new List<string>();
            for (int i = 0; i < DGV.RowCount; i++)
            {
                // The cast relies on every CHK cell holding a bool, which CreateGridView sets to
                // false and the toggle sets to true or false.
                if ((bool)DGV["CHK", i].Value)
                {
                    //チェックされていたら、削除対象に追加していく
                    DeleteFileNames.Add(DGV["GridFilePath", i].Value.ToString());
                }
            }

            if (DeleteFileNames.Count() == 0)
            {
                MessageBox.Show(CustomConst.FILEDELETE_CHECKED_NO_CHECK_ERROR,
                    CustomConst.FILEDELETE_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(CustomConst.FILEDELETE_CHECKED_FILE_MESSAGE,
                CustomConst.FILEDELETE_TITLE,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // All paths are collected before any deletion because each DeleteFile call
                // rebuilds the grid, which would shift or clear the row indices.
                foreach (string DeleteFileName in DeleteFileNames)
                {
                    DeleteFile(DeleteFileName);
                }
                CreateGridView();
            }
        }

        /// <summary>
        /// 全削除Button クリック時のイベントハンドラ
        /// </summary>
        private void btn_AllDelete_Click(object sender, EventArgs e)
        {
            List<string> DeleteFileNames = new List<string>();
            for (int i = 0; i < DGV.RowCount; i++)
            {
                    // Every row is collected regardless of its checkbox state.
                    DeleteFileNames.Add(DGV["GridFilePath", i].Value.ToString());
            }

            if (DeleteFileNames.Count == 0)
            {
                MessageBox.Show(CustomConst.FILEDELETE_TARGET_NOTHING_ERROR,
                    CustomConst.FILEDELETE_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(CustomConst.FILEDELETE_ALL_FILE_MESSAGE,
                CustomConst.FILEDELETE_TITLE,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (string DeleteFileName in DeleteFileNames)
                {
                    DeleteFile(DeleteFileName);
                }
                CreateGridView();
            }
        }

        /// <summary>
        /// 指定のファイルパスのファイルを削除を行う
        /// 結果がDeleteFailedの場合はエラー用のメッセージを表示する
        /// </summary>
        public void DeleteFile(string stFilePath)
        {
            // A false result only triggers the error message. The grid is rebuilt either way, so a
            // file that failed to delete reappears in the list.
            if (!FileOperator.FileDelete(stFilePath))
            {
                MessageBox.Show(CustomConst.FILEDELETE_DELETE_FAILED_ERROR_MESSAGE, 
                    CustomConst.FILEDELETE_ERROR_TITLE, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
            // Rebuilding here invalidates any row index the caller still holds, so callers must
            // not read rows by index after calling this.
            CreateGridView();
        }

        /// <summary>
        /// 表の更新Button クリック時のイベントハンドラ
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt from disk before the confirmation message is shown.
            CreateGridView();
            MessageBox.Show(CustomConst.FILEDELETE_UPDATE_MESSAGE,
                    CustomConst.FILEDELETE_UPDATE_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

        }

    }

}
