namespace Toruzou
{
    partial class formBrowser
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AxSHDocVw.AxWebBrowser axWebBrowser;
        private System.Windows.Forms.Button btnGoURL;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnForward;
        public System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.ComboBox cmbURL;
        private System.Windows.Forms.Button btnAddDGV;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnURL;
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formBrowser));
            this.axWebBrowser = new AxSHDocVw.AxWebBrowser();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.btnGoURL = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.cmbURL = new System.Windows.Forms.ComboBox();
            this.btnAddDGV = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnURL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // axWebBrowser
            // 
            this.axWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.axWebBrowser.Enabled = true;
            this.axWebBrowser.Location = new System.Drawing.Point(7, 70);
            this.axWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser.OcxState")));
            this.axWebBrowser.Size = new System.Drawing.Size(613, 502);
            this.axWebBrowser.TabIndex = 0;
            this.axWebBrowser.TabStop = false;
            this.axWebBrowser.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser1_NavigateComplete2);
            // 
            // txtURL
            // 
            this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtURL.Location = new System.Drawing.Point(12, 13);
            this.txtURL.Name = "txtURL";
            this.txtURL.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtURL.Size = new System.Drawing.Size(544, 19);
            this.txtURL.TabIndex = 0;
            this.txtURL.TextChanged += new System.EventHandler(this.txtURL_TextChanged);
            // 
            // btnGoURL
            // 
            this.btnGoURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoURL.Enabled = false;
            this.btnGoURL.Location = new System.Drawing.Point(398, 39);
            this.btnGoURL.Name = "btnGoURL";
            this.btnGoURL.Size = new System.Drawing.Size(38, 23);
            this.btnGoURL.TabIndex = 4;
            this.btnGoURL.Text = "サイトへ";
            this.btnGoURL.UseVisualStyleBackColor = true;
            this.btnGoURL.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(87, 39);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnForward
            // 
            this.btnForward.Location = new System.Drawing.Point(178, 39);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(75, 23);
            this.btnForward.TabIndex = 3;
            this.btnForward.Text = "進む";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // cmbURL
            // 
            this.cmbURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbURL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbURL.FormattingEnabled = true;
            this.cmbURL.Location = new System.Drawing.Point(464, 39);
            this.cmbURL.Name = "cmbURL";
            this.cmbURL.Size = new System.Drawing.Size(131, 20);
            this.cmbURL.TabIndex = 2;
            this.cmbURL.TabStop = false;
            this.cmbURL.SelectedIndexChanged += new System.EventHandler(this.cmbURL_SelectedIndexChanged);
            // 
            // btnAddDGV
            // 
            this.btnAddDGV.Enabled = false;
            this.btnAddDGV.Location = new System.Drawing.Point(285, 39);
            this.btnAddDGV.Name = "btnAddDGV";
            this.btnAddDGV.Size = new System.Drawing.Size(92, 23);
            this.btnAddDGV.TabIndex = 4;
            this.btnAddDGV.Text = "表示写真追加";
            this.btnAddDGV.UseVisualStyleBackColor = true;
            this.btnAddDGV.Click += new System.EventHandler(this.btnAddDGV_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 39);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnURL
            // 
            this.btnURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnURL.Location = new System.Drawing.Point(562, 11);
            this.btnURL.Name = "btnURL";
            this.btnURL.Size = new System.Drawing.Size(46, 23);
            this.btnURL.TabIndex = 1;
            this.btnURL.Text = "URLへ";
            this.btnURL.UseVisualStyleBackColor = true;
            this.btnURL.Click += new System.EventHandler(this.btnURL_Click);
            // 
            // formBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 572);
            this.Controls.Add(this.btnURL);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAddDGV);
            this.Controls.Add(this.cmbURL);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnGoURL);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.axWebBrowser);
            this.Name = "formBrowser";
            this.Text = "Browser";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formBrowser_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
