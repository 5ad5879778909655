/*
 * A photo-download window that fills a grid with photo records, either from a keyword search, a
 * ranking or new-arrivals listing, one user's public photos, or a single ID or picture URL, then
 * saves the checked photos to a folder. Search results land in photoList, and DispPhotoListToDGV
 * turns each Photo into one grid row, fetching its thumbnail on the way. DownChekedRow saves each
 * checked row through PicFileDownLoad, writes the row's Exif comment into JPEG files and then
 * removes the saved rows. Settings live in initData: they are read in frmMain_Load, partly updated
 * while the form runs, and written back in frmMain_FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.IO;
using SharerData;
using RawData;
using System.Web;
using System.Diagnostics;


namespace Toruzou {
    public partial class frmMain : Form {
        /// <summary>
        /// Holds every persisted setting; handlers read the service URL, search limit and filters
        /// from it rather than from the controls.
        /// </summary>
        private InitData initData = new InitData();

        /// <summary>
        /// Latest list returned by a search or user listing; each new list replaces the old one.
        /// </summary>
        private List<Photo> photoList = new List<Photo>();

        /// <summary>
        /// Current download folder; it is loaded from settings, changed by the folder dialog and
        /// saved again on close.
        /// </summary>
        private string dwnFoldr;

        public frmMain() {
            InitializeComponent();
        }

        #region フォーム関数

        private void frmMain_Load(object sender, EventArgs e) {

            // The designer's default style turns wrapping off, so these text columns opt back in
            // and show multi-line values such as the Exif comment in full.
            DGV.Columns["Tag"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DGV.Columns["Descript"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DGV.Columns["RegDate"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DGV.Columns["Title"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DGV.Columns["ExifCome"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DGV.MultiSelect = false;

            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 設定データ読み出し
            if (File.Exists(initData.IniXmlFile)) {
                // With no settings file, the defaults that InitData starts with are used as they
                // are.
                initData.LoadFromXML();
            }
            this.cmbLimit.Text = initData.srchLimit.ToString();
            this.Size = initData.mainWinSize;


            // Widths are applied by position in the column order set in InitializeComponent, so
            // reordering columns changes which column each saved width lands on.
            for (int i = 0; i < initData.dgvColWid.Length; i++) {
                DGV.Columns[i].Width = initData.dgvColWid[i];
            }

            // Giving the thumbnail column the same width as the row height makes each
            // Zoom-laid-out thumbnail cell square.
            DGV.Columns["Thumb"].Width = initData.dgvRowHi;
            DGV.RowTemplate.Height = initData.dgvRowHi;

            cmbLimit.Text = initData.srchLimit.ToString();

            dwnFoldr = initData.outFolder;
            this.txtDwnFoldr.Text = initData.outFolder;
        }

        /// <summary>
        /// Mirrors frmMain_Load: size, limit, folder and column widths are copied into initData
        /// before SaveToXML persists it.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            initData.mainWinSize = this.Size;

            int limit;
            // A non-numeric limit typed in the combo box leaves the previously stored limit in
            // place.
            if (int.TryParse(this.cmbLimit.Text, out limit))
                initData.srchLimit = limit;

            initData.outFolder = dwnFoldr;

            // Widths are stored by column position, the same way frmMain_Load reads them back.
            for (int i = 0; i < initData.dgvColWid.Length; i++) {
                initData.dgvColWid[i] = DGV.Columns[i].Width; 
            }

            initData.SaveToXML(initData);
        }

     
        /// 初期化ダイアログを表示
        ///   btnInit
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e) {

            frmInit fI = new frmInit();

            // frmInit gets a reference to this form before being shown modally.
            fI.fMain = this;
            fI.ShowDialog();

        }
        /// ダウンロードフォルダを開く
        ///   btnOpenIndex
        private void ダウンロード先を開くToolStripMenuItem_Click(object sender, EventArgs e) {
            // Passing a folder path to Process.Start lets the shell open that folder.
            Process.Start(dwnFoldr);
        }
        /// 終了
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }




        #endregion

        /// <summary>
        /// Exposes the live settings object, so code holding this form can read or swap the
        /// settings it works with.
        /// </summary>
        public SharerData.InitData InitData {
            get { return initData; }
            set { initData = value; }
        }

        /// <summary>
        /// 検索 btnSerch_Click
        /// </summary>
        private void btnSerch_Click(object sender, EventArgs e) {
            GetData gData;

            if (this.txtSrchWord.Text.Trim() == "") {
                gData = new GetData(initData.phZoURL);
                try {
                    if (rdPopular.Checked) {
                        photoList = gData.PhotoListPublic("",Type_Get.popular, initData.srchLimit);
                        }
                    else {
                        photoList = gData.PhotoListPublic("",Type_Get.everyone, initData.srchLimit);
                        }
                    
                } catch (Exception ex) {
                    // On failure photoList keeps the previous results, and the status text and
                    // grid below are refilled from them.
                    MessageBox.Show(ex.Message);
                }
            }
            else {
                gData = new GetData(initData.phZoURL);
                try {
                    photoList = gData.SearchPublic(this.txtSrchWord.Text, initData.srchLimit, initData.typ_Content, initData.srchOrder,initData.srchCpRight);

                } catch (Exception ex) {


                    MessageBox.Show(ex.Message);
                }
            }

            tsStatus.Text = "検索結果 " + photoList.Count + "件";
            DispPhotoListToDGV();
        }

        private void btnDown_Click(object sender, EventArgs e) {
            tsStatus.Text = "";
            DownChekedRow();
        }

        private void aboutMeToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show("とる像0.1(2010/02/10)");

        }

        private void btnPicAdd_Click(object sender, EventArgs e) {
            // When the ID box is empty, the address shown in the browser form is used as the photo
            // ID or picture URL instead.
            string urlPNM = formBrowser.Instance.txtURL.Text;
            string urlID;

            if (txtPicID.Text == "") urlID = urlPNM;
            else urlID = txtPicID.Text;
            urlID = urlID.Trim();

            if (urlID == "") {
                MessageBox.Show("写真のIDがありません"); return;
            }
            // フォト蔵からIDで単一写真取得
            DispA_PhotoFrmURL(urlID);
            // The ID box is cleared even if no row was added.
            txtPicID.Text = "";
            tsStatus.Text = "";

        }

        private void btnOpenBrwsr_Click(object sender, EventArgs e) {
            // The browser form gets a reference to this form; DispA_PhotoFrmURL is public, so a
            // holder of that reference can add photos.
            formBrowser.Instance.mainFrm = this;
            formBrowser.Instance.Show();
        }

        private void btnFldrDialog_Click(object sender, EventArgs e) {
            // Starts as the Pictures folder, so cancelling the dialog sets both the text box and
            // dwnFoldr to the Pictures folder.
            string pathFolder = System.Environment.GetFolderPath(
                                        System.Environment.SpecialFolder.MyPictures);

            FolderBrowserDialog fdr = new FolderBrowserDialog();
            fdr.Description = "ダウンロード先フォルダフォルダを指定してください。";
            fdr.SelectedPath = txtDwnFoldr.Text;

            if (fdr.ShowDialog(this) == DialogResult.OK) {
                pathFolder = fdr.SelectedPath;
            }

            txtDwnFoldr.Text = pathFolder;
            dwnFoldr = pathFolder;
        }

        #region DGV作成
        /// <summary>
        /// フォト蔵-写真情報List -->DGVに出力
        /// </summary>
        private void DispPhotoListToDGV() {
            // Rows are rebuilt from photoList each time; rows added earlier by ID or URL are
            // dropped too.
            if (DGV.Rows.Count > 0)
                DGV.Rows.Clear();

            // Value is set before Minimum so it never sits below the new minimum. Maximum is count
            // plus one, so for 3 photos the bar runs from 1 to 4 and is full after the last row.
            ProgressBar.Value = 1;
            ProgressBar.Minimum = 1;
            ProgressBar.Maximum = photoList.Count + 1;

            foreach (Photo aPhoto in photoList) {
                try {
                    // A photo whose thumbnail fails is reported and skipped; the bar still
                    // advances so it ends full.
                    DispA_PhotoToDGV(aPhoto);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
                this.ProgressBar.Value += 1;
            }
        }

        /// urlのphotoIDからデータを取ってDGVに出力
        public void DispA_PhotoFrmURL(string urlID) {
            // Accepts either an all-digit service photo ID or a picture URL, decided by the RegX
            // checks; input that is neither adds nothing.
            Photo aPhoto = new Photo();

            bool isNum = RegX.IsNum(urlID);    //全部数字かどうか
            bool isPict = RegX.IsPict(urlID);  // 写真URLかどうか

            if (!isNum && !isPict) {
                if (!isNum) MessageBox.Show("数字のみはフォト蔵専用写真IDです");
                else MessageBox.Show("URLに写真拡張子(.jpegなど)がありません");
                return;
            }
            // 数字の場合 - ID番号でデータを取る
            if (isNum) {
                GetData gData = new GetData(initData.phZoURL);
                try {
                    // An ID too long for int makes Parse throw, which is reported like a server
                    // error and adds no row.
                    int intID = int.Parse(urlID);
                    aPhoto = gData.Get_APhotoInfo(intID);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            // URLの場合 - URLから作る
            if (isPict) {
                // A URL-built photo uses the same address for thumbnail and original, and its
                // registration time is the moment it was added.
                aPhoto.thumbnail_image_url = urlID;
                string title = RegX.GetPicPath(urlID);
                // The text after the last dot is cut off and the rest URL-decoded, so a path part
                // "my%20pic.jpg" becomes the title "my pic".
                title = title.Substring(0, title.LastIndexOf("."));
                aPhoto.photo_title = HttpUtility.UrlDecode(title);
                aPhoto.regist_time = DateTime.Now;
                aPhoto.original_image_url = urlID;
            }

            // DGVに出力
            try {
                DispA_PhotoToDGV(aPhoto);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }

        }

        private void DispA_PhotoToDGV(Photo aPhoto) {

            // The row is added first so its index can address the cells; if the thumbnail cannot
            // be fetched the row is removed again and a generic exception is thrown for the caller
            // to show.
            int i = DGV.Rows.Add();

            string picPath = aPhoto.thumbnail_image_url;
            // webからサムネイルDL
            WebClient wC = null;
            try {
                wC = new WebClient();
                byte[] byteDLThumb = wC.DownloadData(picPath);
                wC.Dispose();
                MemoryStream ms = new MemoryStream(byteDLThumb);
                DGV["Thumb", i].Value = new Bitmap(ms);
                ms.Dispose();
            } catch (Exception) {
                if (wC != null) wC.Dispose();
                DGV.Rows.RemoveAt(i);
                throw new Exception("サーバがエラーを返しました。\n\rデータは取得できませんでした。");
            }

            // DGVの出力
            DGV["Chk", i].Value = true;
            DGV["Title", i].Value = aPhoto.photo_title;
            DGV["NicName", i].Value = aPhoto.nick_name;
            DGV["Descript", i].Value = aPhoto.description;
            string tags = "";
            if (aPhoto.tags != null)
                tags = string.Join("、", aPhoto.tags);
            DGV["Tag", i].Value = tags;
            DGV["RegDate", i].Value = aPhoto.regist_time;
            DGV["ViewNum", i].Value = aPhoto.view_num;
            DGV["CopyR", i].Value = aPhoto.copyright;
            DGV["OrgURL", i].Value = aPhoto.original_image_url;
            DGV["user_id", i].Value = aPhoto.user_id;
            DGV["photo_id", i].Value = aPhoto.photo_id;
            //Exifコメントの作成
            string exifCome = "";
            // The comment is the original URL directly followed by the trimmed nickname, then
            // lines holding "(registration time)", "[tags]" when any exist, and the trimmed
            // description.
            exifCome += aPhoto.original_image_url;
            if (aPhoto.nick_name != null)
                exifCome += aPhoto.nick_name.Trim();
            exifCome += Environment.NewLine + "(" + aPhoto.regist_time + ")";
            if (tags != "")
                exifCome += Environment.NewLine + "[" + tags + "]";
            if (aPhoto.description != null)
                exifCome += Environment.NewLine + aPhoto.description.Trim();

            DGV["ExifCome", i].Value = exifCome;
        }
        #endregion


        /// <summary>
        /// 「取得」チェック行をDL 
        /// </summary>
        private void DownChekedRow() {

            tsStatus.Text = "ダウンロード中";
            ProgressBar.Value = 1;
            ProgressBar.Minimum = 1;

            // チェック行のインデックス番号をリストに格納
            List<int> chkRowList = new List<int>();
            for (int i = 0; i < DGV.Rows.Count; i++) {
                // The cast expects every row's check cell to hold a bool, which DispA_PhotoToDGV
                // sets for each row it adds.
                if ((bool)DGV["Chk", i].Value == true) {
                    chkRowList.Add(i);
                }
            }
            // 数チェック
            if (chkRowList.Count == 0) {
                MessageBox.Show("ダウンロードするものが選ばれていません");
                tsStatus.Text = "";
                return;
            }
            tsStatus.Text = chkRowList.Count.ToString() + "件ダウンロード中";

            // ダウンロードバー
            ProgressBar.Maximum = chkRowList.Count + 1;

            // Selection is used as the mark of a finished download, so multi-select is enabled for
            // the loop and switched off again at the end.
            DGV.MultiSelect = true;
            // 選択はダウンロードした行の印: 前の選択は消す
            DGV.ClearSelection();
            foreach (int chkIndex in chkRowList) {

                string dwn_OrgURL = (string)DGV["OrgURL", chkIndex].Value;
                string fPath;
                try {
                    fPath = PicFileDownLoad(dwn_OrgURL, dwnFoldr,
                                            (string)DGV["Title", chkIndex].Value,
                                            (DateTime)DGV["RegDate", chkIndex].Value);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    // A failed download leaves its row unselected, so it stays in the grid after
                    // the others are removed.
                    continue;
                }

                // 拡張子チェック
                string ext = Path.GetExtension(fPath);
                // Upper-casing makes the check case-insensitive: ".jpg", ".JPG" and ".Jpeg" all
                // get the Exif comment.
                ext = ext.ToUpper();
                if (ext == ".JPG" || ext == ".JPEG") {
                    // 写真にExifコメントを書き込み
                    string exifCom;
                    exifCom = (string)DGV["ExifCome", chkIndex].Value;
                    ExifComment.WriteExifComment(fPath, exifCom, initData.IsForceWrite);               
                }

                DGV.Rows[chkIndex].Selected = true;
                this.ProgressBar.Value += 1;
            }

            // ダウンロードし終わった行をDGVから削除
            foreach (DataGridViewRow dRow in DGV.SelectedRows) {
                // Only selected rows, those downloaded in this run, are removed.
                DGV.Rows.RemoveAt(dRow.Index);
            }
            DGV.MultiSelect = false;
            tsStatus.Text = "ダウンロード終了";
          
        }

        /// <summary>
        /// 1写真DL,空いているファイル名を探して、WebClient.DownLoadFile
        /// </summary>
        /// <param name="url">原本URL</param>
        /// <param name="dwnFoldr">出力先フォルダ</param>
        /// <param name="title">保存ファイル名</param>
        /// <param name="regDate">登録日時(タイトルが空の場合のファイル名)</param>
        /// <returns>出力ファイル名フルパス</returns>
        private string PicFileDownLoad(string url, string dwnFoldr, string title,DateTime regDate) {
            string[] patharry = new string[0];

            // The extension is whatever follows the URL's last dot: ".../a.b.jpg" gives "jpg".
            patharry = url.Split('.');
            string ext = patharry[patharry.Length - 1];

            // 保存するファイル名作成 空き発見
            string fName = title;
            fName = fName.Trim();

            if (fName == "") {
                // An empty title falls back to the registration time as two-digit
                // year_month_day(hour_minute_second).
                fName = regDate.ToString("yy_MM_dd(HH_mm_ss)");
            } else {
                // Characters not allowed in file names become underscores before the name is used.
                fName = ValidFileName(fName);
            }

            // ファイル名の空きを検索・作成
            string outPath = GeUniqFileName(fName, ext,dwnFoldr);

            // ダウンロードして保存
            WebClient wC = new WebClient();
            try {
                // The name from GeUniqFileName did not exist when checked, so no earlier file is
                // replaced; the client is disposed whether or not the download throws.
                wC.DownloadFile(url, outPath);
            } finally {
                wC.Dispose();
            }

            return outPath;
        }
        /// <summary>
        /// ユニークなファイル名を返す
        /// </summary>
        private string GeUniqFileName(string fName, string ext, string dwnFoldr) {
            string outFileName;
            // Underscores are appended until the name is free: if "sea.jpg" exists, "sea_.jpg" is
            // tried, then "sea__.jpg".
            while (true) {
                outFileName = Path.Combine(dwnFoldr, fName + "." + ext);
                if (!File.Exists(outFileName)) {
                    break;
                }
                fName += "_";
            }
            return outFileName;
        }

        private void SetExifTag(DataGridViewRow row, string fName) {
            string title = (string)row.Cells["Title"].Value;
        }
        /// <summary>
        /// 文字列に禁則文字が含まれていれば、アンダーバーに変換
        /// </summary>
        /// <param name="s"></param>
        /// <returns>変換した文字列</returns>
        private string ValidFileName(string s) {
            string validS = s;
            char[] fileChars = Path.GetInvalidFileNameChars();
            // Each invalid character is replaced in turn, so "a/b:c" becomes "a_b_c".
            foreach (char c in fileChars) {
                validS = validS.Replace(c, '_');
            }
            return validS;
        }


        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e) {
            int colI = e.ColumnIndex;
            int rowI = e.RowIndex;
            // A negative row index means the header was clicked, which has no check cell.
            if (rowI < 0) return;

            switch (colI) {
                // Any click on the check column cell flips the download flag.
                case 0:
                    if ((bool)DGV["Chk", rowI].Value == true)
                        DGV["Chk", rowI].Value = false;
                    else
                        DGV["Chk", rowI].Value = true;
                    break;
            }
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            string url = "";
            int colI = e.ColumnIndex;
            int rowI = e.RowIndex;

            // Only the thumbnail column (index 1) reacts; clicking it hands the original image URL
            // to the shell to open.
            if (colI == 1 && rowI >= 0)
                url = (string)DGV["OrgURL", rowI].Value;
            else return;

            System.Diagnostics.Process.Start(url);
        }

        private void ユーザの公開写真ToolStripMenuItem_Click(object sender, EventArgs e) {
            PhotoLstPubWithUser(Type_Get.paburick);
        }

        /// ユーザーの公開写真を取得
        /// phZoOpenAPI - photo_list_pubwith/user
        private void PhotoLstPubWithUser(Type_Get type_Get) {

            // With multi-select off, at most one row is normally selected; the last selected row's
            // index is used.
            int i = -1;
            foreach (DataGridViewRow dRow in DGV.SelectedRows) {
                i = dRow.Index;
            }

            if (i == -1) MessageBox.Show("データが選択されていません");
            else {
                string user_id = DGV["user_id", i].Value.ToString();

                // A user ID of "0" marks a photo not from the service, which has no user listing.
                if (user_id == "0") { MessageBox.Show("この機能はフォト蔵のみです"); }
                else {
                    GetData getData = new GetData(initData.phZoURL);
                    try {
                        // The user's listing replaces photoList, and the grid is rebuilt from it.
                        photoList = getData.PhotoListPublic(user_id, type_Get, initData.srchLimit);
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    this.tsStatus.Text = "検索結果 " + photoList.Count + "件";
                    DispPhotoListToDGV();
                }
            }
        }


        private void データクリアToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only the grid and bar are reset; photoList still holds the last results.
            DGV.Rows.Clear();
            this.ProgressBar.Value = 1;
        }

        private void 先頭のタイトルをコピーToolStripMenuItem_Click(object sender, EventArgs e) {
            string title = "";
            int j = 0;
            // Every checked row, the first one included, gets the first checked title plus a
            // two-digit counter: with first title "Sea" the rows become "Sea01", "Sea02", "Sea03".
            for (int i = 0; i < DGV.Rows.Count; i++) {

                if ((bool)DGV["Chk", i].Value == true) {
                    if (title == "") {
                        title = (string)DGV["Title", i].Value;
                    }
                    DGV["Title", i].Value = title + (++j).ToString("0#");
                }

            }

        }

        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Removes only the first selected row, because the loop stops after one removal.
            foreach (DataGridViewRow dRow in DGV.SelectedRows) {
                DGV.Rows.RemoveAt(dRow.Index);
                break;
            }
        }

        private void btnOpenDLFldr_Click(object sender, EventArgs e) {
            Process.Start(dwnFoldr);
        }

        private void cmbLimit_TextChanged(object sender, EventArgs e) {
            int limit;
            // Updates the limit as soon as the text is numeric, so the next search uses it without
            // waiting for the form to close.
            if (int.TryParse(this.cmbLimit.Text, out limit))
                this.initData.srchLimit = limit;
        }











    }
}
