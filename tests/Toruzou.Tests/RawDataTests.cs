using System;
using System.Diagnostics;
using System.Linq;
using RawData;
using SharerData;
using Xunit;

namespace Toruzou.Tests
{
    public class RawDataTests : Sandbox
    {
        static string RunDriver(string url)
        {
            Process p = Process.Start(new ProcessStartInfo("mono", "RawData.exe " + url)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            });
            // Three empty lines and then end of input, so no read of standard input can block. The
            // output is read to the end before WaitForExit so that a full pipe cannot hold the
            // process.
            p.StandardInput.Write("\n\n\n");
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        static int[] Ids(System.Collections.Generic.List<Photo> photos)
        {
            return photos.Select(p => p.photo_id).ToArray();
        }

        [Fact]
        public void ConsoleDriverMakesItsThreeCallsAndPrintsFailures()
        {
            int from = Api.Count;
            // Empty output means none of the driver's three calls printed a failure.
            Assert.Equal("", RunDriver(Api.Url));
            Api.WaitFor("/rest/photo_info?photo_id=29755566", from);
            Api.WaitFor("/rest/photo_list_public?type=everyone&user_id=108484&limit=4", from);
            Api.WaitFor("/rest/search_public?keyword=%E6%B5%B7&limit=15&order_type=date&type=photo&copyright=creativecommons", from);

            // Nothing listens on the fresh port, so all three calls fail and each prints one line.
            string[] errors = RunDriver("http://127.0.0.1:" + Api.FreePort() + "/rest/").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, errors.Length);
        }

        [Fact]
        public void GetAPhotoInfoReadsEveryField()
        {
            Photo p = new GetData(Api.Url).Get_APhotoInfo(29755566);
            Assert.Equal("海の夕焼け", p.photo_title);
            Assert.Equal(108484, p.user_id);
            Assert.Equal("calrirel", p.nick_name);
            Assert.Equal(5001, p.album_id);
            Assert.Equal("浜辺から見た夕日", p.description);
            Assert.Equal(320, p.view_num);
            Assert.Equal(Copyright.creativecommons, p.copyright);
            Assert.Equal(new DateTime(2010, 2, 1, 9, 20, 0), p.regist_time.ToUniversalTime());
            Assert.Equal(new[] { "海", "夕焼け", "浜辺" }, p.tags);
            Assert.Equal(Api.Image("sunset.jpg"), p.original_image_url);
            Assert.Equal(Api.Image("sunset.jpg"), p.thumbnail_image_url);
            // This call fills neither dateStr nor CpRit.
            Assert.Null(p.dateStr);
            Assert.Null(p.CpRit);
        }

        [Fact]
        public void PhotoListPublicAsksForEachKind()
        {
            GetData g = new GetData(Api.Url);
            // popular is ordered by view_num, so 30200001 has the most views.
            Assert.Equal(new[] { 30200001, 30100001 }, Ids(g.PhotoListPublic("", Type_Get.popular, 2)));
            // A blank user ID, even a single space, gives no user filter and so the newest of
            // everyone's photos.
            Assert.Equal(new[] { 30100001, 30100003 }, Ids(g.PhotoListPublic(" ", Type_Get.everyone, 2)));
            // The user ID is trimmed; all four of this user's photos fit under the limit of 10.
            Assert.Equal(new[] { 29755566, 29755570, 29755581, 29755590 }, Ids(g.PhotoListPublic(" 108484 ", Type_Get.paburick, 10)));
            Assert.Equal(new[] { 30200003, 30200004 }, Ids(g.PhotoListPublic("200002", "7002", 10)));
            // A blank album ID falls back to the user's public photos, newest first, cut to 3.
            Assert.Equal(new[] { 30200003, 30200004, 30200001 }, Ids(g.PhotoListPublic("200002", " ", 3)));
            // With no user the album is not used: the result is everyone's newest photo, as in the
            // everyone call above.
            Assert.Equal(new[] { 30100001 }, Ids(g.PhotoListPublic("", "7002", 1)));
            // The one-argument form gives the ranking; its first entry matches the popular call
            // above.
            Assert.Equal(new[] { 30200001 }, Ids(g.PhotoListPublic(1)));
        }

        [Fact]
        public void SearchPublicSendsItsConditionsAndNeedsAKeyword()
        {
            GetData g = new GetData(Api.Url);
            Assert.Equal(new[] { 30100001, 29755566, 30200003 },
                Ids(g.SearchPublic(" 海 ", 10, Type_Content.photo, Type_Order.date, Copyright.creativecommons)));
            Assert.Equal("検索文字がありません",
                Assert.ThrowsAny<Exception>(() => g.SearchPublic("  ", 10, Type_Content.photo, Type_Order.date, Copyright.all)).Message);
        }

        [Fact]
        public void FailAnswersGiveNoPhotos()
        {
            GetData g = new GetData(Api.Url);
            Assert.Empty(g.PhotoListPublic("", Type_Get.friend, 5));
            // An unknown photo ID gives a Photo with no image URL rather than an exception.
            Assert.Null(g.Get_APhotoInfo(1).original_image_url);
        }
    }
}
