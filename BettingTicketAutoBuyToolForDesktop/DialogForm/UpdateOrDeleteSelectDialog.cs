/*
 * Modal choice between editing and deleting a settings file. Edit and Delete both close with
 * DialogResult.OK and set SelectResult so the two can be told apart; Cancel, Esc through
 * CancelButton and the window's close box return Cancel and leave SelectResult at Other.
 */
using System;
using System.Windows.Forms;
using BettingUtility.BussinessLogic;

namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    /// <summary>
    /// 買い目ファイルの編集か削除かを選択するダイアログ
    /// </summary>
    public class UpdateOrDeleteSelectDialog : Form
    {
        private Label lbl_Message;
        private Button btn_Update;
        private Button btn_Delete;
        private Button btn_Cancel;

        /// <summary>
        /// 選択結果
        /// </summary>
        public CustomConst.ResultEnum SelectResult = CustomConst.ResultEnum.Other;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UpdateOrDeleteSelectDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 編集Button クリック時のイベントハンドラ
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            this.SelectResult = CustomConst.ResultEnum.Update;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 削除Button クリック時のイベントハンドラ
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            this.SelectResult = CustomConst.ResultEnum.Delete;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The three buttons sit in one row 81 px apart (x = 85, 166, 247) under the message,
        /// inside a fixed 334 x 90 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Message = new System.Windows.Forms.Label();
            this.btn_Update = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Message.Location = new System.Drawing.Point(12, 15);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.TabIndex = 0;
            this.lbl_Message.Text = "選択した設定ファイルを編集しますか？削除しますか？";
            // 
            // btn_Update
            // 
            this.btn_Update.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Update.Location = new System.Drawing.Point(85, 50);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(75, 28);
            this.btn_Update.TabIndex = 1;
            this.btn_Update.Text = "編集";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Delete.Location = new System.Drawing.Point(166, 50);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 28);
            this.btn_Delete.TabIndex = 2;
            this.btn_Delete.Text = "削除";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Cancel.Location = new System.Drawing.Point(247, 50);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // UpdateOrDeleteSelectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(334, 90);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.lbl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateOrDeleteSelectDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "編集/削除";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
