/*
 * Checks the rule helpers and error paths through the Sandbox base: RegX string tests, naming of
 * downloaded files, the Exif comment modes and the settings dialog's site list. The file tests
 * work inside dlDir and count its files to prove that nothing extra was created or overwritten.
 * Message-box text is captured with MessageOf, and RegX and form members are reached by name
 * through Call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SharerData;
using Xunit;

namespace Toruzou.Tests
{
    // The rules and error paths that the jobs rest on.
    public class RuleTests : Sandbox
    {
        /// <summary>
        /// Invokes the RegX method of the given name with one string argument through Call and
        /// returns the result untyped, so the asserts compare it against boxed values such as true
        /// or a string.
        /// </summary>
        static object RegXCall(string method, string s)
        {
            return Call(typeof(RegX), method, s);
        }

        [Fact]
        public void RegXTellsIdsPicturesAndPhotozouPages()
        {
            Assert.Equal(true, RegXCall("IsNum", "29755566"));
            Assert.Equal(false, RegXCall("IsNum", "2975a"));
            // IsPict accepts an upper-case extension but rejects a URL that has a query string
            // after it.
            Assert.True(RegX.IsPict("http://example.com/a/Photo.JPG"));
            Assert.False(RegX.IsPict("http://example.com/a/photo.jpg?size=1"));
            // The Photozou host has to lead the URL; the same text later in the path does not
            // count.
            Assert.True(RegX.IsPhotozou("http://photozou.jp/photo/top"));
            Assert.False(RegX.IsPhotozou("http://example.com/photozou.jp/"));
            // GetPicPath returns the last path segment still percent-encoded, without decoding it.
            Assert.Equal("%E6%B5%B7.jpg", RegXCall("GetPicPath", "http://example.com/images/%E6%B5%B7.jpg"));
            Assert.Equal("29755566", RegXCall("GetPhotozouPicID", "http://photozou.jp/photo/show/108484/29755566"));
            // GetPhotozouPicID yields the trailing number only for a Photozou show URL; another
            // page or another host gives an empty string.
            Assert.Equal("", RegXCall("GetPhotozouPicID", "http://photozou.jp/photo/top"));
            Assert.Equal("", RegXCall("GetPhotozouPicID", "http://example.com/photo/show/108484/29755566"));
        }

        [Fact]
        public void DownloadNamesAvoidForbiddenCharactersEmptyTitlesAndTakenNames()
        {
            frmMain f = Main();
            DateTime date = new DateTime(2010, 2, 1, 18, 20, 0);
            // Downloads the same test image under each title and keeps only the file name.
            Func<string, string> download = title => Path.GetFileName(
                (string)Call(f, "PicFileDownLoad", Api.Image("sunset.jpg"), dlDir, title, date));
            Assert.Equal("a_b.jpg", download("a/b"));
            // The padded title gives a_b_.jpg rather than a_b.jpg, which the first call already
            // took.
            Assert.Equal("a_b_.jpg", download(" a/b "));
            // A blank title falls back to the passed date in the form yy_MM_dd(HH_mm_ss).
            Assert.Equal("10_02_01(18_20_00).jpg", download("  "));
            // Three distinct files show that no download overwrote another.
            Assert.Equal(3, Directory.GetFiles(dlDir).Length);
        }

        // Under Mono a rewritten JPEG loses its Exif (libgdiplus writes none): the file changes.
        bool Rewrites(string image, ComeWrite mode, string name = null)
        {
            // Without a name the copy is named after the mode plus the image, for example
            // ForceWritemountain.jpg, so each case gets its own file.
            string file = Path.Combine(dlDir, name ?? mode + image);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "images", image), file);
            byte[] before = File.ReadAllBytes(file);
            Assert.True(ExifComment.WriteExifComment(file, "http://photozou.jp/ calrirel", mode));
            // True means the file's bytes changed, that is, the comment was actually written.
            return !before.SequenceEqual(File.ReadAllBytes(file));
        }

        [Fact]
        public void ExifCommentModesRewriteWhatTheySay()
        {
            // sunset.jpg has a UserComment, mountain.jpg has Exif but none; a rewritten one has no Exif at all
            string temp = Path.Combine(dlDir, "Temp.jpg");
            // A Temp.jpg already in the folder has to come through all of the writes unchanged.
            File.WriteAllText(temp, "the user's own file");
            Assert.True(Rewrites("mountain.jpg", ComeWrite.ForceWrite));
            Assert.True(Rewrites("sunset.jpg", ComeWrite.OverWrite));
            // OverWrite only replaces an existing UserComment, so mountain.jpg stays byte for byte
            // as it was.
            Assert.False(Rewrites("mountain.jpg", ComeWrite.OverWrite));
            Assert.False(Rewrites("sunset.jpg", ComeWrite.NotWrite));
            // ForceWrite still succeeds on the copy it already rewrote, which now has no Exif.
            Assert.True(ExifComment.WriteExifComment(Path.Combine(dlDir, "ForceWritemountain.jpg"), "again", ComeWrite.ForceWrite));
            Assert.Equal("the user's own file", File.ReadAllText(temp));
            // Temp.jpg plus the four copies: the writes left no extra file behind.
            Assert.Equal(5, Directory.GetFiles(dlDir).Length);
            File.Delete(temp);
            // With Temp.jpg gone, a target of that very name is written normally and the count is
            // back to five.
            Assert.True(Rewrites("harbor.jpg", ComeWrite.OverWrite, "Temp.jpg"));
            Assert.Equal(5, Directory.GetFiles(dlDir).Length);
        }

        /// <summary>
        /// Fills the name and URL boxes and clicks Add, as a user would.
        /// </summary>
        static void AddSite(frmInit d, string name, string url)
        {
            F<TextBox>(d, "txtSiteName").Text = name;
            F<TextBox>(d, "txtSiteURL").Text = url;
            Click(d, "btnDLF_Add");
        }

        [Fact]
        public void SettingsSiteListAddsMovesAndDeletes()
        {
            frmMain f = Main();
            frmInit d = new frmInit { fMain = f };
            d.Show();
            ListBox list = F<ListBox>(d, "lstSite");
            // A whitespace-only URL is refused with a message.
            Assert.Equal("データがありません", MessageOf(() => AddSite(d, "Flickr", " ")));
            // Photozou is already listed, so adding it again raises a message and leaves its
            // stored URL unchanged.
            Assert.NotNull(MessageOf(() => AddSite(d, "フォト蔵", "http://photozou.jp/")));
            AddSite(d, "Flickr", "http://www.flickr.com/");
            // A successful add clears the name box.
            Assert.Equal("", F<TextBox>(d, "txtSiteName").Text);

            // Up on the first row and Down on the last row leave the selection in place; Up on row
            // 2 then moves Flickr to index 1.
            list.SelectedIndex = 0;
            Click(d, "btnUP");
            Assert.Equal(0, list.SelectedIndex);
            list.SelectedIndex = 2;
            Click(d, "btnDWN");
            Assert.Equal(2, list.SelectedIndex);
            Click(d, "btnUP");
            Assert.Equal(new[] { "フォト蔵", "Flickr", "Goole画像検索" }, list.Items.Cast<string>());

            // With nothing selected, Delete and Down both report the same message.
            list.SelectedIndex = -1;
            Assert.Equal("項目が選択されていません", MessageOf(() => Click(d, "btnDLF_Del")));
            Assert.Equal("項目が選択されていません", MessageOf(() => Click(d, "btnDWN")));
            list.SelectedIndex = 2;
            Click(d, "btnDLF_Del");
            // OK copies the list into InitData; the deleted third slot comes back null.
            Click(d, "btnOK");
            Assert.Equal(new[] { "フォト蔵", "Flickr", null }, f.InitData.site_Name.Take(3));
            Assert.Equal(new[] { "http://photozou.jp/photo/top", "http://www.flickr.com/", null }, f.InitData.site_URL.Take(3));
        }
    }
}
