/*
 * Hosts an ActiveX web browser for finding photos and passing them to the main form. The site
 * list, window size and site URLs come from mainFrm.InitData, so mainFrm must be set before the
 * form loads; the size is written back on closing. Each top-level navigation puts its address into
 * txtURL, whose TextChanged handler marks picture or photozou URLs and enables the add button.
 * That button hands the URL or photozou ID to mainFrm.DispA_PhotoFrmURL. Instance keeps one live
 * form and creates a new one once it is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Toruzou
{
    /// <summary>
    /// Each value is a distinct bit, so flags combine with bitwise OR.
    /// </summary>
    internal enum BrowserNavConstants
    {
        navOpenInNewWindow = 0x1,
        navNoHistory = 0x2,
        navNoReadFromCache = 0x4,
        navNoWriteToCache = 0x8,
        navAllowAutosearch = 0x10,
        navBrowserBar = 0x20,
        navHyperlink = 0x40
    }

    public partial class formBrowser : Form
    {
        private static formBrowser _instance;

        public formBrowser()
        {
            InitializeComponent();
        }

        public frmMain mainFrm;

        /// <summary>
        /// pDisp differs from the top-level OCX for frame navigations, so only the page's own
        /// address reaches txtURL.
        /// </summary>
        private void axWebBrowser1_NavigateComplete2(object sender,
            AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            // フレームの読み込みは飛ばす (ページそのものだけ)
            if (e.pDisp != axWebBrowser.GetOcx()) return;
            txtURL.Text = (string)e.uRL;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Names stop at the first null. Selecting index 0 then fires SelectedIndexChanged,
            // which fills txtURL, and it needs at least one name or the combo throws.
            for (int i = 0; i < mainFrm.InitData.site_Name.Length; i++)
            {
                string name = mainFrm.InitData.site_Name[i];
                if (name == null) break;
                cmbURL.Items.Add(name);
            }
            cmbURL.SelectedIndex = 0;
            this.Width = mainFrm.InitData.brwsrWidth;
            this.Height = mainFrm.InitData.brwsrHight;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // The control throws when there is no history entry to move to, and that is shown
                // as a message.
                axWebBrowser.GoBack();
            }
            catch (Exception)
            {
                MessageBox.Show("これ以上は戻れません");
            }
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            try
            {
                axWebBrowser.GoForward();
            }
            catch (Exception)
            {
                MessageBox.Show("これ以上は進めません");
            }
        }

        private void formBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            mainFrm.InitData.brwsrWidth = this.Width;
            mainFrm.InitData.brwsrHight = this.Height;
        }

        private void txtURL_TextChanged(object sender, EventArgs e)
        {
            txtURL.BackColor = Color.White;
            btnAddDGV.Enabled = false;
            string url = txtURL.Text;

            //ピクチャーファイルの判定
            if (RegX.IsPict(url))
            {
                txtURL.BackColor = Color.Aqua;
                btnAddDGV.Enabled = true;
                return;
            }

            //フォトぞうの判定
            string pID = RegX.GetPhotozouPicID(url);
            if (pID != "")
            {
                btnAddDGV.Enabled = true;
                txtURL.BackColor = Color.Aqua;
            }
        }

        private void btnAddDGV_Click(object sender, EventArgs e)
        {
            //表示一覧に追加する
            string url = txtURL.Text;
            // Photozou URLs are replaced by the extracted digit ID, so ".../photo/show/1/4567"
            // passes "4567"; other URLs pass unchanged.
            if (RegX.IsPhotozou(url))
                url = RegX.GetPhotozouPicID(url);

            mainFrm.DispA_PhotoFrmURL( url);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnURL_Click(object sender, EventArgs e)
        {
            BrowserNavigate(txtURL.Text.Trim());
        }
        private void BrowserNavigate(string url)
        {
            object Url = url;
            object Flags = null;
            object TargetFrameName = null;
            object PostData = null;
            object Headers = null;
            // Null flags, frame, post data and headers give a plain navigation.
            axWebBrowser.Navigate2(ref Url, ref Flags, ref TargetFrameName, ref PostData, ref Headers);
        }

        private void cmbURL_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selText;
            int selIndex = 0;

            selText = cmbURL.Text;
            // site_URL is read with the same index as site_Name, and an unmatched name falls back
            // to index 0. Setting txtURL only re-evaluates the URL and does not navigate.
            for (int i = 0; i < mainFrm.InitData.site_Name.Length; i++)
            {
                if (mainFrm.InitData.site_Name[i] == selText)
                {
                    selIndex = i;
                    break;
                }
            }
            txtURL.Text = mainFrm.InitData.site_URL[selIndex];
        }

        public static formBrowser Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new formBrowser();

                return _instance;
            }
        }
    }
}
