using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SharerData;

namespace Toruzou
{
    public class frmInit : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label7;
        private Button btnOK;
        private Button btnCancl;
        private TextBox txtURL;
        private NumericUpDown spnHeight;
        private GroupBox gbType_Order;
        private RadioButton favorite;
        private RadioButton date;
        private GroupBox gbCopyright;
        private RadioButton creativecommons;
        private RadioButton normal;
        private RadioButton all;
        private Label label4;
        private ListBox lstSite;
        private Button btnDLF_Add;
        private Label label5;
        private TextBox txtSiteName;
        private Label label8;
        private TextBox txtSiteURL;
        private Button btnDLF_Del;
        private Button btnUP;
        private Button btnDWN;
        private GroupBox gbxForceWrite;
        private RadioButton NotWrite;
        private RadioButton ForceWrite;
        private RadioButton OverWrite;
        /// <summary>
        /// Maps each site name to its URL. The list box holds the same names and is the only record
        /// of their order, so the two must be added to and removed from together.
        /// </summary>
        private Dictionary<string, string> siteData = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Load and every save path dereference this field, so it must be set before Show or
        /// ShowDialog.
        /// </summary>
        public frmMain fMain = null;

        public frmInit()
        {
            InitializeComponent();
        }

        private void frmInit_Load(object sender, EventArgs e)
        {
            txtURL.Text = fMain.InitData.phZoURL;
            spnHeight.Value = fMain.InitData.dgvRowHi;

            // The site arrays are fixed-length, and a null name marks the end of the used slots.
            // Loading stops at the first null.
            for (int i = 0; i < fMain.InitData.site_Name.Length; i++)
            {
                string k = fMain.InitData.site_Name[i];
                if (k == null)
                    break;

                // Dictionary.Add throws on a duplicate name, so stored names are expected to be
                // unique.
                siteData.Add(k, fMain.InitData.site_URL[i]);
                lstSite.Items.Add(k);
            }
            if (lstSite.Items.Count > 0)
                lstSite.SelectedIndex = 0;

            switch (fMain.InitData.IsForceWrite)
            {
                case ComeWrite.ForceWrite:
                    ForceWrite.Checked = true;
                    break;
                case ComeWrite.NotWrite:
                    NotWrite.Checked = true;
                    break;
                case ComeWrite.OverWrite:
                    OverWrite.Checked = true;
                    break;
                default:
                    break;
            }

            // Any order other than date is shown as favorite.
            if (fMain.InitData.srchOrder == Type_Order.date)
                date.Checked = true;
            else
                favorite.Checked = true;

            switch (fMain.InitData.srchCpRight)
            {
                case Copyright.all:
                    all.Checked = true;
                    break;
                case Copyright.creativecommons:
                    creativecommons.Checked = true;
                    break;
                case Copyright.normal:
                    normal.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            fMain.InitData.dgvRowHi = (int)spnHeight.Value;

            // Each radio button's Name must equal a ComeWrite member name, or Enum.Parse throws.
            // Every control in the group is cast to RadioButton.
            foreach (RadioButton r in gbxForceWrite.Controls)
            {
                if (r.Checked)
                    fMain.InitData.IsForceWrite = (ComeWrite)Enum.Parse(typeof(ComeWrite), r.Name);
            }

            if (date.Checked == true)
                fMain.InitData.srchOrder = Type_Order.date;
            else
                fMain.InitData.srchOrder = Type_Order.favorite;

            foreach (RadioButton r in gbCopyright.Controls)
            {
                if (r.Checked)
                    fMain.InitData.srchCpRight = (Copyright)Enum.Parse(typeof(Copyright), r.Name);
            }

            // Entries are written in list-box order, with each URL looked up by name. i ends as
            // the count of slots filled.
            int i = 0;
            int j = fMain.InitData.site_Name.Length;
            for (int c = 0; c < lstSite.Items.Count; c++)
            {
                string listitem = lstSite.Items[c].ToString();

                fMain.InitData.site_Name[i] = listitem;
                fMain.InitData.site_URL[i] = GetSiteURL(listitem);

                if (++i > j) break;
            }
            // Unused trailing slots are nulled so the Load loop stops there. Example: arrays of
            // length 5 with 3 listed sites leaves slots 3 and 4 null.
            if (i < j)
            {
                for (int c = i; c < j; c++)
                {
                    fMain.InitData.site_Name[c] = null;
                    fMain.InitData.site_URL[c] = null;
                }
            }

            this.Close();
        }

        /// <summary>
        /// Does a linear search by name and returns an empty string when the name is absent.
        /// </summary>
        private string GetSiteURL(string keyName)
        {
            string val = "";

            foreach (KeyValuePair<string, string> item in siteData)
            {
                if (item.Key == keyName)
                {
                    val = item.Value;
                    break;
                }
            }
            return val;
        }

        private void btnCancl_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 指定したKeyで検索し、Valueを返す
        /// </summary>
        /// <param name="name">検索条件となるKey</param>
        /// <returns>見つけたValue</returns>
        private string GetURLfromSiteData(string name)
        {
            string findname = "";

            foreach (KeyValuePair<string, string> item in siteData)
            {
                if (item.Key == name)
                {
                    findname = item.Value;
                    break;
                }
            }
            return findname;
        }

        private void btnDLF_Del_Click(object sender, EventArgs e)
        {
            if (lstSite.SelectedIndex < 0)
            {
                MessageBox.Show("項目が選択されていません");
            }
            else
            {
                // Item texts are unique because they are dictionary keys, so removing by text
                // removes exactly the selected entry from both stores.
                string s = lstSite.SelectedItem.ToString();
                lstSite.Items.Remove(s);
                siteData.Remove(s);
            }
        }

        private void btnDLF_Add_Click(object sender, EventArgs e)
        {
            string add_name = txtSiteName.Text.Trim();
            string add_url = txtSiteURL.Text.Trim();

            if (add_name == "" || add_url == "")
            {
                MessageBox.Show("データがありません");
                return;
            }

            // Capacity equals the array length. Example: with length 10 and 10 sites already
            // stored, 11 > 10, so the add is refused.
            int DoNotCountUp = fMain.InitData.site_Name.Length;

            if (siteData.Count + 1 > DoNotCountUp)
            {
                MessageBox.Show("データ" + DoNotCountUp + "個までしか登録できません");
                return;
            }

            // A duplicate name makes Dictionary.Add throw. The method returns before touching the
            // list box, so the list and the dictionary stay in step.
            try
            {
                siteData.Add(add_name, add_url);
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message);
                return;
            }

            lstSite.Items.Add(add_name);
            txtSiteName.Text = "";
            txtSiteURL.Text = "";
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            MoveItem("UP");
        }

        private void btnDWN_Click(object sender, EventArgs e)
        {
            MoveItem("DWN");
        }

        /// <summary>
        /// 選択部リストの項目を上下に移動させる
        /// </summary>
        /// <param name="direct">上か下に移動かを指定</param>
        private void MoveItem(string direct)
        {
            if (lstSite.SelectedIndex < 0)
            {
                MessageBox.Show("項目が選択されていません");
                return;
            }
            int index = lstSite.SelectedIndex;
            string s = lstSite.SelectedItem.ToString();
            // The item is removed before its new position is worked out, so the bounds checks
            // below use the shortened count.
            lstSite.Items.RemoveAt(index);

            switch (direct)
            {
                case "DWN":
                    // Example: with 3 items and the last one (index 2) selected, 2 items remain.
                    // Since 2 > 2 is false, the index stays 2 and the item goes back at the end.
                    // From index 0 it moves to 1.
                    if (lstSite.Items.Count > index)
                        index++;
                    break;

                case "UP":
                    // At index 0 the item is reinserted where it was.
                    if (index > 0)
                        index--;
                    break;
                default:
                    break;
            }
            // The moved item is reselected so repeated clicks keep moving the same entry.
            lstSite.Items.Insert(index, s);
            lstSite.SelectedIndex = index;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, then lets
            // the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancl = new System.Windows.Forms.Button();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.spnHeight = new System.Windows.Forms.NumericUpDown();
            this.gbType_Order = new System.Windows.Forms.GroupBox();
            this.favorite = new System.Windows.Forms.RadioButton();
            this.date = new System.Windows.Forms.RadioButton();
            this.gbCopyright = new System.Windows.Forms.GroupBox();
            this.all = new System.Windows.Forms.RadioButton();
            this.creativecommons = new System.Windows.Forms.RadioButton();
            this.normal = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lstSite = new System.Windows.Forms.ListBox();
            this.btnDLF_Add = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSiteName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSiteURL = new System.Windows.Forms.TextBox();
            this.btnDLF_Del = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.btnDWN = new System.Windows.Forms.Button();
            this.gbxForceWrite = new System.Windows.Forms.GroupBox();
            this.OverWrite = new System.Windows.Forms.RadioButton();
            this.NotWrite = new System.Windows.Forms.RadioButton();
            this.ForceWrite = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.spnHeight)).BeginInit();
            this.gbType_Order.SuspendLayout();
            this.gbCopyright.SuspendLayout();
            this.gbxForceWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "フォト蔵URL";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "サムネイル高さ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(148, 329);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "文字検索条件";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(151, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "登録されている写真共有サイト";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 450);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "決定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancl
            // 
            this.btnCancl.Location = new System.Drawing.Point(76, 450);
            this.btnCancl.Name = "btnCancl";
            this.btnCancl.Size = new System.Drawing.Size(75, 23);
            this.btnCancl.TabIndex = 9;
            this.btnCancl.Text = "キャンセル";
            this.btnCancl.UseVisualStyleBackColor = true;
            this.btnCancl.Click += new System.EventHandler(this.btnCancl_Click);
            // 
            // txtURL
            // 
            this.txtURL.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtURL.Location = new System.Drawing.Point(90, 54);
            this.txtURL.Multiline = true;
            this.txtURL.Name = "txtURL";
            this.txtURL.ReadOnly = true;
            this.txtURL.Size = new System.Drawing.Size(244, 29);
            this.txtURL.TabIndex = 11;
            this.txtURL.TabStop = false;
            // 
            // spnHeight
            // 
            this.spnHeight.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spnHeight.Location = new System.Drawing.Point(133, 95);
            this.spnHeight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spnHeight.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnHeight.Name = "spnHeight";
            this.spnHeight.ReadOnly = true;
            this.spnHeight.Size = new System.Drawing.Size(62, 19);
            this.spnHeight.TabIndex = 0;
            this.spnHeight.TabStop = false;
            this.spnHeight.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // gbType_Order
            // 
            this.gbType_Order.Controls.Add(this.favorite);
            this.gbType_Order.Controls.Add(this.date);
            this.gbType_Order.Location = new System.Drawing.Point(21, 352);
            this.gbType_Order.Name = "gbType_Order";
            this.gbType_Order.Size = new System.Drawing.Size(218, 49);
            this.gbType_Order.TabIndex = 13;
            this.gbType_Order.TabStop = false;
            this.gbType_Order.Text = "検索結果の並び順";
            // 
            // favorite
            // 
            this.favorite.AutoSize = true;
            this.favorite.Location = new System.Drawing.Point(120, 22);
            this.favorite.Name = "favorite";
            this.favorite.Size = new System.Drawing.Size(86, 16);
            this.favorite.TabIndex = 4;
            this.favorite.Text = "お気に入り順";
            this.favorite.UseVisualStyleBackColor = true;
            // 
            // date
            // 
            this.date.AutoSize = true;
            this.date.Checked = true;
            this.date.Location = new System.Drawing.Point(30, 22);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(59, 16);
            this.date.TabIndex = 3;
            this.date.TabStop = true;
            this.date.Text = "新着順";
            this.date.UseVisualStyleBackColor = true;
            // 
            // gbCopyright
            // 
            this.gbCopyright.Controls.Add(this.all);
            this.gbCopyright.Controls.Add(this.creativecommons);
            this.gbCopyright.Controls.Add(this.normal);
            this.gbCopyright.Location = new System.Drawing.Point(259, 342);
            this.gbCopyright.Name = "gbCopyright";
            this.gbCopyright.Size = new System.Drawing.Size(158, 91);
            this.gbCopyright.TabIndex = 14;
            this.gbCopyright.TabStop = false;
            this.gbCopyright.Text = "著作権表示の型";
            // 
            // all
            // 
            this.all.AutoSize = true;
            this.all.Checked = true;
            this.all.Location = new System.Drawing.Point(30, 21);
            this.all.Name = "all";
            this.all.Size = new System.Drawing.Size(52, 16);
            this.all.TabIndex = 5;
            this.all.TabStop = true;
            this.all.Text = "すべて";
            this.all.UseVisualStyleBackColor = true;
            // 
            // creativecommons
            // 
            this.creativecommons.AutoSize = true;
            this.creativecommons.Location = new System.Drawing.Point(29, 43);
            this.creativecommons.Name = "creativecommons";
            this.creativecommons.Size = new System.Drawing.Size(123, 16);
            this.creativecommons.TabIndex = 6;
            this.creativecommons.Text = "クリエイティブ・コモンズ";
            this.creativecommons.UseVisualStyleBackColor = true;
            // 
            // normal
            // 
            this.normal.AutoSize = true;
            this.normal.Location = new System.Drawing.Point(30, 65);
            this.normal.Name = "normal";
            this.normal.Size = new System.Drawing.Size(87, 16);
            this.normal.TabIndex = 7;
            this.normal.Text = "ライセンスなし";
            this.normal.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(125, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "動作条件設定";
            // 
            // lstSite
            // 
            this.lstSite.FormattingEnabled = true;
            this.lstSite.ItemHeight = 12;
            this.lstSite.Location = new System.Drawing.Point(23, 154);
            this.lstSite.Name = "lstSite";
            this.lstSite.Size = new System.Drawing.Size(181, 100);
            this.lstSite.TabIndex = 17;
            // 
            // btnDLF_Add
            // 
            this.btnDLF_Add.Location = new System.Drawing.Point(277, 263);
            this.btnDLF_Add.Name = "btnDLF_Add";
            this.btnDLF_Add.Size = new System.Drawing.Size(75, 23);
            this.btnDLF_Add.TabIndex = 18;
            this.btnDLF_Add.Text = "追加";
            this.btnDLF_Add.UseVisualStyleBackColor = true;
            this.btnDLF_Add.Click += new System.EventHandler(this.btnDLF_Add_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 271);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "サイト名";
            // 
            // txtSiteName
            // 
            this.txtSiteName.Location = new System.Drawing.Point(77, 268);
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.Size = new System.Drawing.Size(175, 19);
            this.txtSiteName.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 299);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "サイトURL";
            // 
            // txtSiteURL
            // 
            this.txtSiteURL.Location = new System.Drawing.Point(76, 293);
            this.txtSiteURL.Name = "txtSiteURL";
            this.txtSiteURL.Size = new System.Drawing.Size(334, 19);
            this.txtSiteURL.TabIndex = 23;
            // 
            // btnDLF_Del
            // 
            this.btnDLF_Del.Location = new System.Drawing.Point(230, 231);
            this.btnDLF_Del.Name = "btnDLF_Del";
            this.btnDLF_Del.Size = new System.Drawing.Size(75, 23);
            this.btnDLF_Del.TabIndex = 25;
            this.btnDLF_Del.Text = "削除";
            this.btnDLF_Del.UseVisualStyleBackColor = true;
            this.btnDLF_Del.Click += new System.EventHandler(this.btnDLF_Del_Click);
            // 
            // btnUP
            // 
            this.btnUP.Location = new System.Drawing.Point(231, 165);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(33, 23);
            this.btnUP.TabIndex = 26;
            this.btnUP.Text = "↑";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btnDWN
            // 
            this.btnDWN.Location = new System.Drawing.Point(231, 194);
            this.btnDWN.Name = "btnDWN";
            this.btnDWN.Size = new System.Drawing.Size(33, 23);
            this.btnDWN.TabIndex = 27;
            this.btnDWN.Text = "↓";
            this.btnDWN.UseVisualStyleBackColor = true;
            this.btnDWN.Click += new System.EventHandler(this.btnDWN_Click);
            // 
            // gbxForceWrite
            // 
            this.gbxForceWrite.Controls.Add(this.OverWrite);
            this.gbxForceWrite.Controls.Add(this.NotWrite);
            this.gbxForceWrite.Controls.Add(this.ForceWrite);
            this.gbxForceWrite.Location = new System.Drawing.Point(246, 96);
            this.gbxForceWrite.Name = "gbxForceWrite";
            this.gbxForceWrite.Size = new System.Drawing.Size(164, 63);
            this.gbxForceWrite.TabIndex = 28;
            this.gbxForceWrite.TabStop = false;
            this.gbxForceWrite.Text = "Exifコメント強制書込み";
            // 
            // OverWrite
            // 
            this.OverWrite.AutoSize = true;
            this.OverWrite.Location = new System.Drawing.Point(9, 38);
            this.OverWrite.Name = "OverWrite";
            this.OverWrite.Size = new System.Drawing.Size(87, 16);
            this.OverWrite.TabIndex = 2;
            this.OverWrite.TabStop = true;
            this.OverWrite.Text = "あれば上書き";
            this.OverWrite.UseVisualStyleBackColor = true;
            // 
            // NotWrite
            // 
            this.NotWrite.AutoSize = true;
            this.NotWrite.Checked = true;
            this.NotWrite.Location = new System.Drawing.Point(106, 18);
            this.NotWrite.Name = "NotWrite";
            this.NotWrite.Size = new System.Drawing.Size(52, 16);
            this.NotWrite.TabIndex = 1;
            this.NotWrite.TabStop = true;
            this.NotWrite.Text = "しない";
            this.NotWrite.UseVisualStyleBackColor = true;
            // 
            // ForceWrite
            // 
            this.ForceWrite.AutoSize = true;
            this.ForceWrite.Location = new System.Drawing.Point(9, 18);
            this.ForceWrite.Name = "ForceWrite";
            this.ForceWrite.Size = new System.Drawing.Size(42, 16);
            this.ForceWrite.TabIndex = 0;
            this.ForceWrite.TabStop = true;
            this.ForceWrite.Text = "する";
            this.ForceWrite.UseVisualStyleBackColor = true;
            // 
            // frmInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 485);
            this.Controls.Add(this.gbxForceWrite);
            this.Controls.Add(this.btnDWN);
            this.Controls.Add(this.btnUP);
            this.Controls.Add(this.btnDLF_Del);
            this.Controls.Add(this.txtSiteURL);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSiteName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnDLF_Add);
            this.Controls.Add(this.lstSite);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gbCopyright);
            this.Controls.Add(this.gbType_Order);
            this.Controls.Add(this.spnHeight);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.btnCancl);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmInit";
            this.Text = "設定項目";
            this.Load += new System.EventHandler(this.frmInit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spnHeight)).EndInit();
            this.gbType_Order.ResumeLayout(false);
            this.gbType_Order.PerformLayout();
            this.gbCopyright.ResumeLayout(false);
            this.gbCopyright.PerformLayout();
            this.gbxForceWrite.ResumeLayout(false);
            this.gbxForceWrite.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
