using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SharerData;
using Xunit;

namespace Toruzou.Tests
{
    // The jobs of とる像's windows, one test each, driven through their own controls and handlers.
    public class MainWindowTests : Sandbox
    {
        [Fact]
        public void StartTakesTheSettingsFromInitialXml()
        {
            // WriteSettings replaces the initial.xml that the Sandbox constructor wrote, keeping
            // phZoURL and outFolder and adding these elements, so it must come before Main(). The
            // nine dgvColWid entries are column widths in grid order; only the third, 133, is
            // checked, as the Title width.
            WriteSettings("<dgvRowHi>80</dgvRowHi><mainWinSize><Width>900</Width><Height>600</Height></mainWinSize>"
                + "<dgvColWid><int>31</int><int>32</int><int>133</int><int>34</int><int>35</int><int>36</int><int>37</int>"
                + "<int>38</int><int>39</int></dgvColWid><srchLimit>7</srchLimit>");
            frmMain f = Main();
            Assert.Equal("7", F<ComboBox>(f, "cmbLimit").Text);
            Assert.Equal(new Size(900, 600), f.Size);
            Assert.Equal(133, Grid(f).Columns["Title"].Width);
            // The thumbnail column does not take its width from dgvColWid, whose entries are all
            // below 80; it is expected to follow dgvRowHi, like the row height.
            Assert.Equal(80, Grid(f).Columns["Thumb"].Width);
            Assert.Equal(80, Grid(f).RowTemplate.Height);
            Assert.Equal(dlDir, F<TextBox>(f, "txtDwnFoldr").Text);
            Assert.Equal(Api.Url, f.InitData.phZoURL);
        }

        [Fact]
        public void KeywordSearchListsOneRowPerPhoto()
        {
            frmMain f = Main();
            F<TextBox>(f, "txtSrchWord").Text = "海";
            Click(f, "btnSerch");
            // 海 in the title, photos only (not the video), お気に入り順 by default
            Assert.Equal(new[] { "海辺の花", "冬の海", "海の見える駅", "海の夕焼け" }, Titles(f));
            Assert.Equal("検索結果 4件", Status(f));
            DataGridViewCellCollection row = Grid(f).Rows[0].Cells;
            Assert.IsType<Bitmap>(row["Thumb"].Value);
            Assert.Equal("うみねこ", row["NicName"].Value);
            Assert.Equal("防波堤の近くに咲いていた", row["Descript"].Value);
            Assert.Equal("海、花", row["Tag"].Value);
            // Compared in UTC so the check holds in any time zone; the cell is expected to hold
            // local time.
            Assert.Equal(new DateTime(2009, 5, 20, 5, 30, 0), ((DateTime)row["RegDate"].Value).ToUniversalTime());
            Assert.Equal(60, row["ViewNum"].Value);
            Assert.Equal(Copyright.normal, row["CopyR"].Value);
            string come = (string)row["ExifCome"].Value;
            // Only the two ends of the comment text are pinned. It starts with the original image
            // URL and the nickname, then a new line opening with "(". It ends with the tags in
            // brackets and the description, each on its own line. The text in between is not
            // checked.
            Assert.StartsWith(Api.Image("flower.jpg") + "うみねこ" + Environment.NewLine + "(", come);
            Assert.EndsWith(Environment.NewLine + "[海、花]" + Environment.NewLine + "防波堤の近くに咲いていた", come);
        }

        [Fact]
        public void SearchWithoutKeywordByRankingOrNewest()
        {
            frmMain f = Main();
            Click(f, "btnSerch");
            Assert.Equal(new[] { "山頂から", "冬の海", "海の見える駅", "高原の花", "海の夕焼け" }, Titles(f));
            F<RadioButton>(f, "rdPublic").Checked = true;
            Click(f, "btnSerch");
            Assert.Equal(new[] { "冬の海", "海と空 (動画)", "海の夕焼け", "海の見える駅", "朝の港" }, Titles(f));
        }

        [Fact]
        public void AddOnePhotoById()
        {
            frmMain f = Main();
            AddPhoto(f, "29755566");
            Assert.Equal(new[] { "海の夕焼け" }, Titles(f));
            Assert.Equal("calrirel", Grid(f).Rows[0].Cells["NicName"].Value);
            // The ID box is emptied after a successful add.
            Assert.Equal("", F<TextBox>(f, "txtPicID").Text);
        }

        [Fact]
        public void AddPhotoFromPictureUrlOrGivesMessages()
        {
            frmMain f = Main();
            // A URL that is not a photozou page is taken as the picture itself. The row's title is
            // the file name without its extension, and OrgURL is the URL.
            AddPhoto(f, Api.Image("harbor.jpg"));
            Assert.Equal(new[] { "harbor" }, Titles(f));
            Assert.Equal(Api.Image("harbor.jpg"), Grid(f).Rows[0].Cells["OrgURL"].Value);
            Assert.Equal("写真のIDがありません", MessageOf(() => AddPhoto(f, " ")));
            Assert.Equal("数字のみはフォト蔵専用写真IDです", MessageOf(() => AddPhoto(f, "photo")));
            Assert.Equal("サーバがエラーを返しました。\n\rデータは取得できませんでした。", MessageOf(() => AddPhoto(f, "12345")));
            // None of the three failed adds leaves a row behind.
            Assert.Single(Titles(f));
        }

        [Fact]
        public void DownloadSavesCheckedRowsAndRemovesThem()
        {
            frmMain f = Main();
            AddPhoto(f, "29755566");
            AddPhoto(f, "29755570");
            AddPhoto(f, "30100001");
            // The rows are 海の夕焼け, 朝の港 and 冬の海; the middle one is unchecked.
            Grid(f).Rows[1].Cells["Chk"].Value = false;
            // a selected row that is not checked stays; one whose original fails is told and stays
            SelectRow(f, 1);
            Grid(f).Rows[2].Cells["OrgURL"].Value = Api.Image("gone.jpg");
            Assert.NotNull(MessageOf(() => Click(f, "btnDown")));
            // Only the first row is saved, under its title plus .jpg, and it is the only row
            // removed.
            Assert.Equal(new[] { "海の夕焼け.jpg" }, Directory.GetFiles(dlDir).Select(Path.GetFileName));
            Assert.Equal(new[] { "朝の港", "冬の海" }, Titles(f));
            Assert.Equal("ダウンロード終了", Status(f));
            Assert.False(Grid(f).MultiSelect);
            // Row 1 is now the failed 冬の海 row, the only one still checked; unchecking it leaves
            // nothing to download.
            Grid(f).Rows[1].Cells["Chk"].Value = false;
            Assert.Equal("ダウンロードするものが選ばれていません", MessageOf(() => Click(f, "btnDown")));
        }

        [Fact]
        public void FolderButtonSetsTheFolderChosenInTheDialog()
        {
            frmMain f = Main();
            string chosen = Directory.CreateDirectory(Path.Combine(dir, "chosen")).FullName;
            F<TextBox>(f, "txtDwnFoldr").Text = chosen;
            // The dialog is closed with OK without picking anything. The folder typed into the box
            // beforehand is therefore the one expected back, both in the box and in the dwnFoldr
            // field.
            WhileModal(() => Click(f, "btnFldrDialog"), d => d.DialogResult = DialogResult.OK);
            Assert.Equal(chosen, F<TextBox>(f, "txtDwnFoldr").Text);
            Assert.Equal(chosen, F<string>(f, "dwnFoldr"));
        }

        [Fact]
        public void OpenDownloadFolderGoesToTheShell()
        {
            frmMain f = Main();
            // Both the button and the menu item must reach Process.Start from their own Click
            // handler. Here that shows as a Win32Exception whose stack trace names the handler.
            AssertShellCall(() => Click(f, "btnOpenDLFldr"), "btnOpenDLFldr_Click");
            AssertShellCall(() => Menu(f, "ダウンロード先を開くToolStripMenuItem"), "ダウンロード先を開くToolStripMenuItem_Click");
        }

        [Fact]
        public void SettingsDialogKeepsOnOkAndDropsOnCancel()
        {
            // Starts from date order so that choosing favorite in the dialog is a change the test
            // can see.
            WriteSettings("<srchOrder>date</srchOrder>");
            frmMain f = Main();
            string url = null;
            WhileModal(() => Menu(f, "設定値ToolStripMenuItem"), d =>
            {
                url = F<TextBox>(d, "txtURL").Text;
                F<NumericUpDown>(d, "spnHeight").Value = 100;
                F<RadioButton>(d, "favorite").Checked = true;
                F<RadioButton>(d, "NotWrite").Checked = true;
                F<RadioButton>(d, "creativecommons").Checked = true;
                Click(d, "btnOK");
            });
            // The dialog is expected to show the phZoURL read from initial.xml.
            Assert.Equal(Api.Url, url);
            Assert.Equal(100, f.InitData.dgvRowHi);
            Assert.Equal(Type_Order.favorite, f.InitData.srchOrder);
            Assert.Equal(ComeWrite.NotWrite, f.InitData.IsForceWrite);
            Assert.Equal(Copyright.creativecommons, f.InitData.srchCpRight);

            // the next search asks for them: creative commons only, お気に入り順
            F<TextBox>(f, "txtSrchWord").Text = "海";
            Click(f, "btnSerch");
            Assert.Equal(new[] { "冬の海", "海の見える駅", "海の夕焼け" }, Titles(f));

            bool shown = false;
            WhileModal(() => Menu(f, "設定値ToolStripMenuItem"), d =>
            {
                // The dialog is expected to reopen with the values saved by the first OK.
                shown = F<RadioButton>(d, "favorite").Checked && F<RadioButton>(d, "NotWrite").Checked;
                F<RadioButton>(d, "date").Checked = true;
                F<NumericUpDown>(d, "spnHeight").Value = 20;
                Click(d, "btnCancl");
            });
            Assert.True(shown);
            // Cancel leaves InitData as the first OK set it, in spite of the changes made in the
            // dialog.
            Assert.Equal(Type_Order.favorite, f.InitData.srchOrder);
            Assert.Equal(100, f.InitData.dgvRowHi);
        }

        static formBrowser OpenBrowser(frmMain f)
        {
            Click(f, "btnOpenBrwsr");
            return formBrowser.Instance;
        }

        static void Navigate(formBrowser b, string url)
        {
            b.txtURL.Text = url;
            Click(b, "btnURL");
        }

        [Fact]
        public void BrowserWindowAddsTheShownPhotoAndKeepsItsSize()
        {
            frmMain f = Main();
            formBrowser b = OpenBrowser(f);
            Assert.True(b.Visible);
            Assert.Equal(new[] { "フォト蔵", "Goole画像検索" }, F<ComboBox>(b, "cmbURL").Items.Cast<string>());
            Assert.Equal("http://photozou.jp/photo/top", b.txtURL.Text);
            // Add is expected to be disabled while the photozou top page is shown, since there is
            // no photo on it.
            Assert.False(F<Button>(b, "btnAddDGV").Enabled);

            // The photo ID is the last path segment, 29755566, which the grid shows as 海の夕焼け.
            Navigate(b, "http://photozou.jp/photo/show/108484/29755566");
            // a frame of the page that loads after it leaves the address as it is
            Call(b, "axWebBrowser1_NavigateComplete2", null,
                new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event(new object(), "http://example.com/frame.html"));
            Click(b, "btnAddDGV");
            // A plain image URL is added as in AddPhotoFromPictureUrlOrGivesMessages, titled with
            // its file name, mountain.
            Navigate(b, Api.Image("mountain.jpg"));
            Click(b, "btnAddDGV");
            Assert.Equal(new[] { "海の夕焼け", "mountain" }, Titles(f));

            b.Size = new Size(640, 480);
            // Closing through btnClose is expected to store the window size in brwsrWidth and
            // brwsrHight.
            Click(b, "btnClose");
            Assert.Equal(640, f.InitData.brwsrWidth);
            Assert.Equal(480, f.InitData.brwsrHight);
        }

        [Fact]
        public void BrowserBackAndForwardStopAtTheEnds()
        {
            formBrowser b = OpenBrowser(Main());
            Assert.Equal("これ以上は戻れません", MessageOf(() => Click(b, "btnBack")));
            // Loads the address already in the box, the top page. The history is then expected to
            // hold only the top page before the photo page, so the second Back fails.
            Click(b, "btnURL");
            Navigate(b, "http://photozou.jp/photo/show/200001/30100001");
            Click(b, "btnBack");
            Assert.Equal("http://photozou.jp/photo/top", b.txtURL.Text);
            Assert.Equal("これ以上は戻れません", MessageOf(() => Click(b, "btnBack")));
            Click(b, "btnForward");
            Assert.Equal("http://photozou.jp/photo/show/200001/30100001", b.txtURL.Text);
            Assert.Equal("これ以上は進めません", MessageOf(() => Click(b, "btnForward")));
        }

        [Fact]
        public void GridMenuCopiesTitlesListsTheUsersPhotosDeletesAndClears()
        {
            frmMain f = Main();
            AddPhoto(f, "30100001");
            AddPhoto(f, "29755566");
            AddPhoto(f, "30200001");
            // Row 0 (冬の海) is unchecked, so the copy starts from the first checked row.
            Grid(f).Rows[0].Cells["Chk"].Value = false;
            Menu(f, "先頭のタイトルをコピーToolStripMenuItem");
            // The first checked title, 海の夕焼け, goes to every checked row with a two-digit number:
            // 01 on its own row, 02 on the next. The unchecked row keeps its title.
            Assert.Equal(new[] { "冬の海", "海の夕焼け01", "海の夕焼け02" }, Titles(f));

            SelectRow(f, 1);
            // Row 1 belongs to user 108484, so the grid is replaced by that user's public photos,
            // newest first. 海の夕焼け comes back under its own title, so the numbered copy is gone,
            // and a photo with an empty title gives an empty cell.
            Menu(f, "ユーザの公開写真ToolStripMenuItem");
            Assert.Equal(new[] { "海の夕焼け", "朝の港", "秋の山", "" }, Titles(f));
            Assert.Equal("検索結果 4件", Status(f));

            SelectRow(f, 1);
            // Deletes the selected row 1, 朝の港.
            Menu(f, "削除ToolStripMenuItem");
            Assert.Equal(new[] { "海の夕焼け", "秋の山", "" }, Titles(f));
            Menu(f, "データクリアToolStripMenuItem");
            Assert.Empty(Titles(f));
        }

        [Fact]
        public void UsersPhotosNeedASelectedPhotozouRow()
        {
            frmMain f = Main();
            AddPhoto(f, Api.Image("flower.jpg"));
            Grid(f).ClearSelection();
            // The flower.jpg row is not from photozou: the menu first needs a selection and then
            // refuses that row.
            Assert.Equal("データが選択されていません", MessageOf(() => Menu(f, "ユーザの公開写真ToolStripMenuItem")));
            SelectRow(f, 0);
            Assert.Equal("この機能はフォト蔵のみです", MessageOf(() => Menu(f, "ユーザの公開写真ToolStripMenuItem")));

            AddPhoto(f, "29755566");
            // Points the API at a port that FreePort has just released, where nothing listens, so
            // the call fails and the grid keeps its two rows.
            f.InitData.phZoURL = "http://127.0.0.1:" + Api.FreePort() + "/rest/";
            SelectRow(f, 1);
            Assert.NotNull(MessageOf(() => Menu(f, "ユーザの公開写真ToolStripMenuItem")));
            Assert.Equal(new[] { "flower", "海の夕焼け" }, Titles(f));
        }

        [Fact]
        public void GridClicksToggleTheCheckAndOpenTheOriginal()
        {
            frmMain f = Main();
            AddPhoto(f, "29755566");
            // OnCellClick is DataGridView's protected raiser of CellClick, reached by reflection.
            // A click in column 0 turns the check off, and a second click turns it on again.
            Call(Grid(f), "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(false, Grid(f).Rows[0].Cells["Chk"].Value);
            Call(Grid(f), "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(true, Grid(f).Rows[0].Cells["Chk"].Value);
            // A content click in column 1 is expected to open the original through the shell, from
            // DGV_CellContentClick.
            AssertShellCall(() => Call(Grid(f), "OnCellContentClick", new DataGridViewCellEventArgs(1, 0)), "DGV_CellContentClick");
        }

        [Fact]
        public void AboutMeShowsTheVersion()
        {
            frmMain f = Main();
            Assert.Equal("とる像0.1(2010/02/10)", MessageOf(() => Menu(f, "aboutMeToolStripMenuItem")));
        }

        [Fact]
        public void LimitAndQuitSaveTheSettings()
        {
            frmMain f = Main();
            // Setting the box text alone is expected to update InitData.srchLimit, and the next
            // search returns that many rows.
            F<ComboBox>(f, "cmbLimit").Text = "2";
            Assert.Equal(2, f.InitData.srchLimit);
            Click(f, "btnSerch");
            Assert.Equal(2, Titles(f).Length);
            Grid(f).Columns["Title"].Width = 150;
            f.Size = new Size(880, 520);
            // Quitting disposes the form and is expected to write initial.xml in the sandbox
            // folder, which a new InitData then reads back.
            Menu(f, "終了ToolStripMenuItem");
            Assert.True(f.IsDisposed);

            InitData saved = new InitData();
            saved.LoadFromXML();
            Assert.Equal(2, saved.srchLimit);
            // Index 2 of dgvColWid is the Title column, as in StartTakesTheSettingsFromInitialXml.
            Assert.Equal(150, saved.dgvColWid[2]);
            Assert.Equal(new Size(880, 520), saved.mainWinSize);
            Assert.Equal(dlDir, saved.outFolder);
            Assert.Equal(Api.Url, saved.phZoURL);
        }
    }
}
