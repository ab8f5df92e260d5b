namespace BettingTicketAutoBuyToolForDesktop.CustomControl
{
    partial class SelectRaceNoButton
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.CB_01 = new System.Windows.Forms.CheckBox();
            this.CB_02 = new System.Windows.Forms.CheckBox();
            this.CB_03 = new System.Windows.Forms.CheckBox();
            this.CB_04 = new System.Windows.Forms.CheckBox();
            this.CB_05 = new System.Windows.Forms.CheckBox();
            this.CB_06 = new System.Windows.Forms.CheckBox();
            this.CB_07 = new System.Windows.Forms.CheckBox();
            this.CB_08 = new System.Windows.Forms.CheckBox();
            this.CB_09 = new System.Windows.Forms.CheckBox();
            this.CB_10 = new System.Windows.Forms.CheckBox();
            this.CB_11 = new System.Windows.Forms.CheckBox();
            this.CB_12 = new System.Windows.Forms.CheckBox();
            this.CheckBox_Zen = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // CB_01
            // 
            this.CB_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_01.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_01.Location = new System.Drawing.Point(0, 0);
            this.CB_01.Name = "CB_01";
            this.CB_01.Size = new System.Drawing.Size(24, 20);
            this.CB_01.TabIndex = 0;
            this.CB_01.Text = "1";
            this.CB_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_01.UseVisualStyleBackColor = true;
            this.CB_01.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_02
            // 
            this.CB_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_02.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_02.Location = new System.Drawing.Point(26, 0);
            this.CB_02.Name = "CB_02";
            this.CB_02.Size = new System.Drawing.Size(24, 20);
            this.CB_02.TabIndex = 1;
            this.CB_02.Text = "2";
            this.CB_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_02.UseVisualStyleBackColor = true;
            this.CB_02.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_03
            // 
            this.CB_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_03.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_03.Location = new System.Drawing.Point(52, 0);
            this.CB_03.Name = "CB_03";
            this.CB_03.Size = new System.Drawing.Size(24, 20);
            this.CB_03.TabIndex = 2;
            this.CB_03.Text = "3";
            this.CB_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_03.UseVisualStyleBackColor = true;
            this.CB_03.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_04
            // 
            this.CB_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_04.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_04.Location = new System.Drawing.Point(78, 0);
            this.CB_04.Name = "CB_04";
            this.CB_04.Size = new System.Drawing.Size(24, 20);
            this.CB_04.TabIndex = 3;
            this.CB_04.Text = "4";
            this.CB_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_04.UseVisualStyleBackColor = true;
            this.CB_04.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_05
            // 
            this.CB_05.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_05.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_05.Location = new System.Drawing.Point(104, 0);
            this.CB_05.Name = "CB_05";
            this.CB_05.Size = new System.Drawing.Size(24, 20);
            this.CB_05.TabIndex = 4;
            this.CB_05.Text = "5";
            this.CB_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_05.UseVisualStyleBackColor = true;
            this.CB_05.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_06
            // 
            this.CB_06.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_06.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_06.Location = new System.Drawing.Point(130, 0);
            this.CB_06.Name = "CB_06";
            this.CB_06.Size = new System.Drawing.Size(24, 20);
            this.CB_06.TabIndex = 5;
            this.CB_06.Text = "6";
            this.CB_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_06.UseVisualStyleBackColor = true;
            this.CB_06.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_07
            // 
            this.CB_07.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_07.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_07.Location = new System.Drawing.Point(156, 0);
            this.CB_07.Name = "CB_07";
            this.CB_07.Size = new System.Drawing.Size(24, 20);
            this.CB_07.TabIndex = 6;
            this.CB_07.Text = "7";
            this.CB_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_07.UseVisualStyleBackColor = true;
            this.CB_07.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_08
            // 
            this.CB_08.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_08.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_08.Location = new System.Drawing.Point(182, 0);
            this.CB_08.Name = "CB_08";
            this.CB_08.Size = new System.Drawing.Size(24, 20);
            this.CB_08.TabIndex = 7;
            this.CB_08.Text = "8";
            this.CB_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_08.UseVisualStyleBackColor = true;
            this.CB_08.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_09
            // 
            this.CB_09.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_09.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_09.Location = new System.Drawing.Point(208, 0);
            this.CB_09.Name = "CB_09";
            this.CB_09.Size = new System.Drawing.Size(24, 20);
            this.CB_09.TabIndex = 8;
            this.CB_09.Text = "9";
            this.CB_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_09.UseVisualStyleBackColor = true;
            this.CB_09.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_10
            // 
            this.CB_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_10.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_10.Location = new System.Drawing.Point(234, 0);
            this.CB_10.Name = "CB_10";
            this.CB_10.Size = new System.Drawing.Size(24, 20);
            this.CB_10.TabIndex = 9;
            this.CB_10.Text = "10";
            this.CB_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_10.UseVisualStyleBackColor = true;
            this.CB_10.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_11
            // 
            this.CB_11.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_11.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_11.Location = new System.Drawing.Point(260, 0);
            this.CB_11.Name = "CB_11";
            this.CB_11.Size = new System.Drawing.Size(24, 20);
            this.CB_11.TabIndex = 10;
            this.CB_11.Text = "11";
            this.CB_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_11.UseVisualStyleBackColor = true;
            this.CB_11.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CB_12
            // 
            this.CB_12.Appearance = System.Windows.Forms.Appearance.Button;
            this.CB_12.Font = new System.Drawing.Font("メイリオ", 6F);
            this.CB_12.Location = new System.Drawing.Point(286, 0);
            this.CB_12.Name = "CB_12";
            this.CB_12.Size = new System.Drawing.Size(24, 20);
            this.CB_12.TabIndex = 11;
            this.CB_12.Text = "12";
            this.CB_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_12.UseVisualStyleBackColor = true;
            this.CB_12.CheckedChanged += new System.EventHandler(this.CB_CheckedChanged);
            // 
            // CheckBox_Zen
            // 
            this.CheckBox_Zen.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBox_Zen.Font = new System.Drawing.Font("メイリオ", 7F);
            this.CheckBox_Zen.Location = new System.Drawing.Point(312, 0);
            this.CheckBox_Zen.Name = "CheckBox_Zen";
            this.CheckBox_Zen.Size = new System.Drawing.Size(24, 20);
            this.CheckBox_Zen.TabIndex = 16;
            this.CheckBox_Zen.Text = "全";
            this.CheckBox_Zen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBox_Zen.UseVisualStyleBackColor = true;
            this.CheckBox_Zen.CheckedChanged += new System.EventHandler(this.CheckBox_Zen_CheckedChanged);
            // 
            // SelectRaceNoButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.CheckBox_Zen);
            this.Controls.Add(this.CB_12);
            this.Controls.Add(this.CB_11);
            this.Controls.Add(this.CB_10);
            this.Controls.Add(this.CB_09);
            this.Controls.Add(this.CB_08);
            this.Controls.Add(this.CB_07);
            this.Controls.Add(this.CB_06);
            this.Controls.Add(this.CB_05);
            this.Controls.Add(this.CB_04);
            this.Controls.Add(this.CB_03);
            this.Controls.Add(this.CB_02);
            this.Controls.Add(this.CB_01);
            this.Name = "SelectRaceNoButton";
            this.Size = new System.Drawing.Size(340, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox CB_01;
        private System.Windows.Forms.CheckBox CB_02;
        private System.Windows.Forms.CheckBox CB_03;
        private System.Windows.Forms.CheckBox CB_04;
        private System.Windows.Forms.CheckBox CB_05;
        private System.Windows.Forms.CheckBox CB_06;
        private System.Windows.Forms.CheckBox CB_07;
        private System.Windows.Forms.CheckBox CB_08;
        private System.Windows.Forms.CheckBox CB_09;
        private System.Windows.Forms.CheckBox CB_10;
        private System.Windows.Forms.CheckBox CB_11;
        private System.Windows.Forms.CheckBox CB_12;
        private System.Windows.Forms.CheckBox CheckBox_Zen;

    }
}
