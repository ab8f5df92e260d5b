/*
 * Topmost notice without a control box or taskbar entry, shown while auto-buy stops.
 */
using System;
using System.Windows.Forms;

namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    /// <summary>
    /// 自動購入の停止を待つ間に表示するダイアログ
    /// </summary>
    public class WaitDialog : Form
    {
        private Label lbl_Message;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WaitDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示した直後に描画する(呼び出し元は待機中にメッセージを処理しないため)
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
            {
                // DoEvents runs the pending paint messages and Refresh repaints at once, so the
                // text shows even if the UI thread blocks right after showing the dialog.
                Application.DoEvents();
                this.Refresh();
            }
        }

        private void InitializeComponent()
        {
            this.lbl_Message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.TabIndex = 0;
            this.lbl_Message.Text = "自動購入を停止しています。\r\nしばらくお待ちください。";
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自動購入";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
