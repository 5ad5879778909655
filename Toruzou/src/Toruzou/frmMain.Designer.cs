namespace Toruzou {
    partial class frmMain {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を返します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.Chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Thumb = new System.Windows.Forms.DataGridViewImageColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descript = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExifCome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ViewNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CopyR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThumbURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.photo_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cntxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.先頭のタイトルをコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.データクリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ユーザの公開写真ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定値ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ダウンロード先を開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDown = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tsLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtPicID = new System.Windows.Forms.TextBox();
            this.btnPicAdd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOpenBrwsr = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDwnFoldr = new System.Windows.Forms.TextBox();
            this.btnFldrDialog = new System.Windows.Forms.Button();
            this.btnSerch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLimit = new System.Windows.Forms.ComboBox();
            this.txtSrchWord = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rdPopular = new System.Windows.Forms.RadioButton();
            this.rdPublic = new System.Windows.Forms.RadioButton();
            this.grpフォト蔵 = new System.Windows.Forms.GroupBox();
            this.btnOpenDLFldr = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.cntxMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.gbType.SuspendLayout();
            this.grpフォト蔵.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Chk,
            this.Thumb,
            this.Title,
            this.NicName,
            this.Descript,
            this.Tag,
            this.RegDate,
            this.ExifCome,
            this.ViewNum,
            this.CopyR,
            this.ThumbURL,
            this.OrgURL,
            this.user_id,
            this.photo_id});
            this.DGV.ContextMenuStrip = this.cntxMenu;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle7;
            this.DGV.Location = new System.Drawing.Point(0, 34);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV.RowTemplate.Height = 21;
            this.DGV.Size = new System.Drawing.Size(848, 254);
            this.DGV.TabIndex = 2;
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            // 
            // Chk
            // 
            this.Chk.HeaderText = "取得";
            this.Chk.Name = "Chk";
            this.Chk.Width = 30;
            // 
            // Thumb
            // 
            this.Thumb.HeaderText = "サムネイル";
            this.Thumb.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Thumb.Name = "Thumb";
            this.Thumb.ReadOnly = true;
            this.Thumb.Width = 50;
            // 
            // Title
            // 
            this.Title.HeaderText = "タイトル(ファイル名)";
            this.Title.Name = "Title";
            // 
            // NicName
            // 
            this.NicName.HeaderText = "ニックネーム";
            this.NicName.Name = "NicName";
            this.NicName.ReadOnly = true;
            // 
            // Descript
            // 
            this.Descript.HeaderText = "説明";
            this.Descript.Name = "Descript";
            this.Descript.ReadOnly = true;
            // 
            // Tag
            // 
            this.Tag.HeaderText = "タグ";
            this.Tag.Name = "Tag";
            this.Tag.ReadOnly = true;
            // 
            // RegDate
            // 
            this.RegDate.HeaderText = "登録日時";
            this.RegDate.Name = "RegDate";
            this.RegDate.ReadOnly = true;
            // 
            // ExifCome
            // 
            this.ExifCome.HeaderText = "Exifコメント";
            this.ExifCome.Name = "ExifCome";
            // 
            // ViewNum
            // 
            this.ViewNum.HeaderText = "アクセス数";
            this.ViewNum.Name = "ViewNum";
            this.ViewNum.ReadOnly = true;
            // 
            // CopyR
            // 
            this.CopyR.HeaderText = "ライセンスの型";
            this.CopyR.Name = "CopyR";
            this.CopyR.ReadOnly = true;
            // 
            // ThumbURL
            // 
            this.ThumbURL.HeaderText = "thumbnail_image_url";
            this.ThumbURL.Name = "ThumbURL";
            this.ThumbURL.ReadOnly = true;
            this.ThumbURL.Visible = false;
            // 
            // OrgURL
            // 
            this.OrgURL.HeaderText = "original_image_url";
            this.OrgURL.Name = "OrgURL";
            this.OrgURL.ReadOnly = true;
            this.OrgURL.Visible = false;
            // 
            // user_id
            // 
            this.user_id.HeaderText = "UserID";
            this.user_id.Name = "user_id";
            this.user_id.ReadOnly = true;
            this.user_id.Visible = false;
            // 
            // photo_id
            // 
            this.photo_id.HeaderText = "PhotoID";
            this.photo_id.Name = "photo_id";
            this.photo_id.ReadOnly = true;
            this.photo_id.Visible = false;
            // 
            // cntxMenu
            // 
            this.cntxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.先頭のタイトルをコピーToolStripMenuItem,
            this.削除ToolStripMenuItem,
            this.データクリアToolStripMenuItem,
            this.ユーザの公開写真ToolStripMenuItem});
            this.cntxMenu.Name = "cntxMenu";
            this.cntxMenu.Size = new System.Drawing.Size(255, 92);
            // 
            // 先頭のタイトルをコピーToolStripMenuItem
            // 
            this.先頭のタイトルをコピーToolStripMenuItem.Name = "先頭のタイトルをコピーToolStripMenuItem";
            this.先頭のタイトルをコピーToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.先頭のタイトルをコピーToolStripMenuItem.Text = "先頭のタイトルをコピー";
            this.先頭のタイトルをコピーToolStripMenuItem.Click += new System.EventHandler(this.先頭のタイトルをコピーToolStripMenuItem_Click);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.削除ToolStripMenuItem.Text = "選択している写真を削除";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // データクリアToolStripMenuItem
            // 
            this.データクリアToolStripMenuItem.Name = "データクリアToolStripMenuItem";
            this.データクリアToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.データクリアToolStripMenuItem.Text = "すべての写真をクリア";
            this.データクリアToolStripMenuItem.Click += new System.EventHandler(this.データクリアToolStripMenuItem_Click);
            // 
            // ユーザの公開写真ToolStripMenuItem
            // 
            this.ユーザの公開写真ToolStripMenuItem.Name = "ユーザの公開写真ToolStripMenuItem";
            this.ユーザの公開写真ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.ユーザの公開写真ToolStripMenuItem.Text = "このユーザの公開写真(フォト蔵)";
            this.ユーザの公開写真ToolStripMenuItem.Click += new System.EventHandler(this.ユーザの公開写真ToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.操作ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(845, 26);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定値ToolStripMenuItem,
            this.ダウンロード先を開くToolStripMenuItem,
            this.aboutMeToolStripMenuItem});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.操作ToolStripMenuItem.Text = "操作";
            // 
            // 設定値ToolStripMenuItem
            // 
            this.設定値ToolStripMenuItem.Name = "設定値ToolStripMenuItem";
            this.設定値ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.設定値ToolStripMenuItem.Text = "設定";
            this.設定値ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // ダウンロード先を開くToolStripMenuItem
            // 
            this.ダウンロード先を開くToolStripMenuItem.Name = "ダウンロード先を開くToolStripMenuItem";
            this.ダウンロード先を開くToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.ダウンロード先を開くToolStripMenuItem.Text = "ダウンロード先を開く";
            this.ダウンロード先を開くToolStripMenuItem.Click += new System.EventHandler(this.ダウンロード先を開くToolStripMenuItem_Click);
            // 
            // aboutMeToolStripMenuItem
            // 
            this.aboutMeToolStripMenuItem.Name = "aboutMeToolStripMenuItem";
            this.aboutMeToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.aboutMeToolStripMenuItem.Text = "AboutMe";
            this.aboutMeToolStripMenuItem.Click += new System.EventHandler(this.aboutMeToolStripMenuItem_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.Location = new System.Drawing.Point(607, 369);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(68, 23);
            this.btnDown.TabIndex = 3;
            this.btnDown.Text = "ダウンロード";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar,
            this.tsLabel,
            this.tsStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 404);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(845, 23);
            this.statusStrip.TabIndex = 10;
            this.statusStrip.Text = "statusStrip1";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 17);
            // 
            // tsLabel
            // 
            this.tsLabel.Name = "tsLabel";
            this.tsLabel.Size = new System.Drawing.Size(0, 18);
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(32, 18);
            this.tsStatus.Text = "　　";
            // 
            // txtPicID
            // 
            this.txtPicID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPicID.Location = new System.Drawing.Point(572, 29);
            this.txtPicID.Name = "txtPicID";
            this.txtPicID.Size = new System.Drawing.Size(85, 19);
            this.txtPicID.TabIndex = 14;
            // 
            // btnPicAdd
            // 
            this.btnPicAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPicAdd.Location = new System.Drawing.Point(672, 29);
            this.btnPicAdd.Name = "btnPicAdd";
            this.btnPicAdd.Size = new System.Drawing.Size(99, 23);
            this.btnPicAdd.TabIndex = 15;
            this.btnPicAdd.Text = "フォト蔵写真追加";
            this.btnPicAdd.UseVisualStyleBackColor = true;
            this.btnPicAdd.Click += new System.EventHandler(this.btnPicAdd_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(570, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "フォト蔵ID番号";
            // 
            // btnOpenBrwsr
            // 
            this.btnOpenBrwsr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenBrwsr.Location = new System.Drawing.Point(15, 367);
            this.btnOpenBrwsr.Name = "btnOpenBrwsr";
            this.btnOpenBrwsr.Size = new System.Drawing.Size(89, 23);
            this.btnOpenBrwsr.TabIndex = 17;
            this.btnOpenBrwsr.Text = "ブラウザを開く";
            this.btnOpenBrwsr.UseVisualStyleBackColor = true;
            this.btnOpenBrwsr.Click += new System.EventHandler(this.btnOpenBrwsr_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 372);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "ダウンロード先フォルダー";
            // 
            // txtDwnFoldr
            // 
            this.txtDwnFoldr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDwnFoldr.Location = new System.Drawing.Point(274, 369);
            this.txtDwnFoldr.Name = "txtDwnFoldr";
            this.txtDwnFoldr.Size = new System.Drawing.Size(221, 19);
            this.txtDwnFoldr.TabIndex = 20;
            // 
            // btnFldrDialog
            // 
            this.btnFldrDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFldrDialog.Location = new System.Drawing.Point(503, 369);
            this.btnFldrDialog.Name = "btnFldrDialog";
            this.btnFldrDialog.Size = new System.Drawing.Size(79, 23);
            this.btnFldrDialog.TabIndex = 21;
            this.btnFldrDialog.Text = "フォルダ設定";
            this.btnFldrDialog.UseVisualStyleBackColor = true;
            this.btnFldrDialog.Click += new System.EventHandler(this.btnFldrDialog_Click);
            // 
            // btnSerch
            // 
            this.btnSerch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSerch.Location = new System.Drawing.Point(474, 29);
            this.btnSerch.Name = "btnSerch";
            this.btnSerch.Size = new System.Drawing.Size(75, 23);
            this.btnSerch.TabIndex = 2;
            this.btnSerch.Text = "検索";
            this.btnSerch.UseVisualStyleBackColor = true;
            this.btnSerch.Click += new System.EventHandler(this.btnSerch_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(365, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "検索件数";
            // 
            // cmbLimit
            // 
            this.cmbLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbLimit.FormattingEnabled = true;
            this.cmbLimit.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "30",
            "40"});
            this.cmbLimit.Location = new System.Drawing.Point(429, 29);
            this.cmbLimit.Name = "cmbLimit";
            this.cmbLimit.Size = new System.Drawing.Size(39, 20);
            this.cmbLimit.TabIndex = 1;
            this.cmbLimit.TextChanged += new System.EventHandler(this.cmbLimit_TextChanged);
            // 
            // txtSrchWord
            // 
            this.txtSrchWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSrchWord.Location = new System.Drawing.Point(64, 29);
            this.txtSrchWord.Name = "txtSrchWord";
            this.txtSrchWord.Size = new System.Drawing.Size(100, 19);
            this.txtSrchWord.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "検索文字";
            // 
            // gbType
            // 
            this.gbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbType.Controls.Add(this.rdPopular);
            this.gbType.Controls.Add(this.rdPublic);
            this.gbType.Location = new System.Drawing.Point(175, 15);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(184, 44);
            this.gbType.TabIndex = 11;
            this.gbType.TabStop = false;
            this.gbType.Text = "文字以外の検索タイプ";
            // 
            // rdPopular
            // 
            this.rdPopular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdPopular.AutoSize = true;
            this.rdPopular.Checked = true;
            this.rdPopular.Location = new System.Drawing.Point(6, 20);
            this.rdPopular.Name = "rdPopular";
            this.rdPopular.Size = new System.Drawing.Size(104, 16);
            this.rdPopular.TabIndex = 1;
            this.rdPopular.TabStop = true;
            this.rdPopular.Text = "デイリーランキング";
            this.rdPopular.UseVisualStyleBackColor = true;
            // 
            // rdPublic
            // 
            this.rdPublic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdPublic.AutoSize = true;
            this.rdPublic.Location = new System.Drawing.Point(112, 20);
            this.rdPublic.Name = "rdPublic";
            this.rdPublic.Size = new System.Drawing.Size(59, 16);
            this.rdPublic.TabIndex = 0;
            this.rdPublic.Text = "新着順";
            this.rdPublic.UseVisualStyleBackColor = true;
            // 
            // grpフォト蔵
            // 
            this.grpフォト蔵.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpフォト蔵.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.grpフォト蔵.Controls.Add(this.gbType);
            this.grpフォト蔵.Controls.Add(this.label1);
            this.grpフォト蔵.Controls.Add(this.txtSrchWord);
            this.grpフォト蔵.Controls.Add(this.cmbLimit);
            this.grpフォト蔵.Controls.Add(this.label2);
            this.grpフォト蔵.Controls.Add(this.btnSerch);
            this.grpフォト蔵.Controls.Add(this.txtPicID);
            this.grpフォト蔵.Controls.Add(this.label3);
            this.grpフォト蔵.Controls.Add(this.btnPicAdd);
            this.grpフォト蔵.Location = new System.Drawing.Point(19, 294);
            this.grpフォト蔵.Name = "grpフォト蔵";
            this.grpフォト蔵.Size = new System.Drawing.Size(812, 67);
            this.grpフォト蔵.TabIndex = 22;
            this.grpフォト蔵.TabStop = false;
            this.grpフォト蔵.Text = "フォト蔵";
            // 
            // btnOpenDLFldr
            // 
            this.btnOpenDLFldr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenDLFldr.Location = new System.Drawing.Point(699, 369);
            this.btnOpenDLFldr.Name = "btnOpenDLFldr";
            this.btnOpenDLFldr.Size = new System.Drawing.Size(119, 23);
            this.btnOpenDLFldr.TabIndex = 23;
            this.btnOpenDLFldr.Text = "ダウンロード先を開く";
            this.btnOpenDLFldr.UseVisualStyleBackColor = true;
            this.btnOpenDLFldr.Click += new System.EventHandler(this.btnOpenDLFldr_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 427);
            this.Controls.Add(this.grpフォト蔵);
            this.Controls.Add(this.btnOpenDLFldr);
            this.Controls.Add(this.btnFldrDialog);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnOpenBrwsr);
            this.Controls.Add(this.txtDwnFoldr);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnDown);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "とる像(Ver0.1)";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.cntxMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            this.grpフォト蔵.ResumeLayout(false);
            this.grpフォト蔵.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ダウンロード先を開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定値ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMeToolStripMenuItem;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.ContextMenuStrip cntxMenu;
        private System.Windows.Forms.ToolStripMenuItem ユーザの公開写真ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tsLabel;
        private System.Windows.Forms.ToolStripMenuItem データクリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.TextBox txtPicID;
        private System.Windows.Forms.Button btnPicAdd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOpenBrwsr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDwnFoldr;
        private System.Windows.Forms.Button btnFldrDialog;
        private System.Windows.Forms.Button btnSerch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLimit;
        private System.Windows.Forms.TextBox txtSrchWord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.RadioButton rdPopular;
        private System.Windows.Forms.RadioButton rdPublic;
        private System.Windows.Forms.GroupBox grpフォト蔵;
        private System.Windows.Forms.Button btnOpenDLFldr;
        private System.Windows.Forms.ToolStripMenuItem 先頭のタイトルをコピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chk;
        private System.Windows.Forms.DataGridViewImageColumn Thumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn NicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descript;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExifCome;
        private System.Windows.Forms.DataGridViewTextBoxColumn ViewNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn CopyR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThumbURL;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgURL;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn photo_id;
    }
}
