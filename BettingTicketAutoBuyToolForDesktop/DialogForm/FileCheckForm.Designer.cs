using System.Windows.Forms;

namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    partial class FileCheckForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileCheckForm));
            this.DGV = new System.Windows.Forms.DataGridView();
            this.CHK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UpdateDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.GridDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridPlaceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridRaceNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridBuyType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridOddsGetMinute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridBetType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridPointOfPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridFirstBet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridSecondBet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridThirdBet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_CheckedDelete = new System.Windows.Forms.Button();
            this.btn_AllDelete = new System.Windows.Forms.Button();
            this.btn_AllCheck = new System.Windows.Forms.Button();
            this.btn_Update = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.SuspendLayout();
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CHK,
            this.UpdateDelete,
            this.GridDateTime,
            this.GridPlaceName,
            this.GridRaceNum,
            this.GridBuyType,
            this.GridOddsGetMinute,
            this.GridBetType,
            this.GridPointOfPay,
            this.GridFirstBet,
            this.GridSecondBet,
            this.GridThirdBet,
            this.GridFilePath});
            this.DGV.Location = new System.Drawing.Point(12, 12);
            this.DGV.Name = "DGV";
            this.DGV.RowTemplate.Height = 21;
            this.DGV.Size = new System.Drawing.Size(844, 331);
            this.DGV.TabIndex = 0;
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            this.CHK.HeaderText = "　";
            this.CHK.Name = "CHK";
            this.CHK.Width = 20;
            this.UpdateDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.UpdateDelete.HeaderText = "編集/削除";
            this.UpdateDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.UpdateDelete.Name = "UpdateDelete";
            this.UpdateDelete.Width = 5;
            this.GridDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridDateTime.HeaderText = "レース日付";
            this.GridDateTime.Name = "GridDateTime";
            this.GridDateTime.Width = 65;
            this.GridPlaceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridPlaceName.HeaderText = "開催場";
            this.GridPlaceName.Name = "GridPlaceName";
            this.GridPlaceName.Width = 61;
            this.GridRaceNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridRaceNum.HeaderText = "R番号";
            this.GridRaceNum.Name = "GridRaceNum";
            this.GridRaceNum.Width = 58;
            this.GridBuyType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridBuyType.HeaderText = "買い方";
            this.GridBuyType.Name = "GridBuyType";
            this.GridBuyType.Width = 60;
            this.GridOddsGetMinute.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridOddsGetMinute.HeaderText = "オッズ取得時間";
            this.GridOddsGetMinute.Name = "GridOddsGetMinute";
            this.GridOddsGetMinute.Width = 74;
            this.GridBetType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridBetType.HeaderText = "賭式";
            this.GridBetType.Name = "GridBetType";
            this.GridBetType.Width = 51;
            this.GridPointOfPay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridPointOfPay.HeaderText = "1点あたりの金額";
            this.GridPointOfPay.Name = "GridPointOfPay";
            this.GridPointOfPay.Width = 78;
            this.GridFirstBet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridFirstBet.HeaderText = "1着馬";
            this.GridFirstBet.Name = "GridFirstBet";
            this.GridFirstBet.Width = 56;
            this.GridSecondBet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridSecondBet.HeaderText = "2着馬";
            this.GridSecondBet.Name = "GridSecondBet";
            this.GridSecondBet.Width = 56;
            this.GridThirdBet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GridThirdBet.HeaderText = "3着馬";
            this.GridThirdBet.Name = "GridThirdBet";
            this.GridThirdBet.Width = 56;
            this.GridFilePath.HeaderText = "設定ファイル";
            this.GridFilePath.Name = "GridFilePath";
            this.GridFilePath.Visible = false;
            this.btn_CheckedDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CheckedDelete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_CheckedDelete.Location = new System.Drawing.Point(700, 357);
            this.btn_CheckedDelete.Name = "btn_CheckedDelete";
            this.btn_CheckedDelete.Size = new System.Drawing.Size(75, 23);
            this.btn_CheckedDelete.TabIndex = 2;
            this.btn_CheckedDelete.Text = "選択削除";
            this.btn_CheckedDelete.UseVisualStyleBackColor = true;
            this.btn_CheckedDelete.Click += new System.EventHandler(this.btn_CheckedDelete_Click);
            this.btn_AllDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AllDelete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_AllDelete.Location = new System.Drawing.Point(781, 357);
            this.btn_AllDelete.Name = "btn_AllDelete";
            this.btn_AllDelete.Size = new System.Drawing.Size(75, 23);
            this.btn_AllDelete.TabIndex = 3;
            this.btn_AllDelete.Text = "全削除";
            this.btn_AllDelete.UseVisualStyleBackColor = true;
            this.btn_AllDelete.Click += new System.EventHandler(this.btn_AllDelete_Click);
            this.btn_AllCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_AllCheck.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_AllCheck.Location = new System.Drawing.Point(12, 357);
            this.btn_AllCheck.Name = "btn_AllCheck";
            this.btn_AllCheck.Size = new System.Drawing.Size(75, 23);
            this.btn_AllCheck.TabIndex = 1;
            this.btn_AllCheck.Text = "全選択";
            this.btn_AllCheck.UseVisualStyleBackColor = true;
            this.btn_AllCheck.Click += new System.EventHandler(this.btn_AllCheck_Click);
            this.btn_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Update.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Update.Location = new System.Drawing.Point(619, 357);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(75, 23);
            this.btn_Update.TabIndex = 4;
            this.btn_Update.Text = "表の更新";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 392);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.btn_AllCheck);
            this.Controls.Add(this.btn_AllDelete);
            this.Controls.Add(this.btn_CheckedDelete);
            this.Controls.Add(this.DGV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FileCheckForm";
            this.Text = "買い目確認";
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);
        }

        private DataGridView DGV;
        private Button btn_CheckedDelete;
        private Button btn_AllDelete;
        private Button btn_AllCheck;
        private Button btn_Update;
        private DataGridViewCheckBoxColumn CHK;
        private DataGridViewLinkColumn UpdateDelete;
        private DataGridViewTextBoxColumn GridDateTime;
        private DataGridViewTextBoxColumn GridPlaceName;
        private DataGridViewTextBoxColumn GridRaceNum;
        private DataGridViewTextBoxColumn GridBuyType;
        private DataGridViewTextBoxColumn GridOddsGetMinute;
        private DataGridViewTextBoxColumn GridBetType;
        private DataGridViewTextBoxColumn GridPointOfPay;
        private DataGridViewTextBoxColumn GridFirstBet;
        private DataGridViewTextBoxColumn GridSecondBet;
        private DataGridViewTextBoxColumn GridThirdBet;
        private DataGridViewTextBoxColumn GridFilePath;
    }
}
