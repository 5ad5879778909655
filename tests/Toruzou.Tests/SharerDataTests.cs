/*
 * Checks InitData's XML persistence and its site-URL lookup. The round trip sets values away from
 * the defaults, saves them, loads them into a fresh instance and compares every public field by
 * reflection, so a field that is not persisted fails the test.
 */
using System.Drawing;
using System.Reflection;
using SharerData;
using Xunit;

namespace Toruzou.Tests
{
    public class SharerDataTests : Sandbox
    {
        [Fact]
        public void SaveAndLoadKeepEverySetting()
        {
            InitData saved = new InitData
            {
                phZoURL = "http://127.0.0.1:1/rest/",
                outFolder = dlDir,
                dgvRowHi = 44,
                mainWinSize = new Size(700, 400),
                dgvColWid = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 },
                brwsrWidth = 500,
                brwsrHight = 300,
                IsForceWrite = ComeWrite.OverWrite,
                srchLimit = 12,
                srchOrder = Type_Order.date,
                srchCpRight = Copyright.normal,
                typ_Content = Type_Content.video,
            };
            // Filling slot 2 checks that the site arrays round-trip entry by entry.
            saved.site_Name[2] = "Flickr";
            saved.site_URL[2] = "http://www.flickr.com/";
            // SaveToXML is handed the instance to write, which here is the caller itself.
            saved.SaveToXML(saved);

            InitData loaded = new InitData();
            loaded.LoadFromXML();
            // Walks all public fields, so fields added later are covered without changing the
            // test.
            foreach (FieldInfo field in typeof(InitData).GetFields())
                Assert.Equal(field.GetValue(saved), field.GetValue(loaded));
        }

        [Fact]
        public void GetSiteUrlFallsBackToSiteZero()
        {
            InitData data = new InitData();
            // A known name returns its own URL; an unknown one gets the URL of site 0.
            Assert.Equal("http://images.google.co.jp/imghp?hl=ja&ie=UTF-8&tab=wi", data.GetSiteURL("Goole画像検索"));
            Assert.Equal("http://photozou.jp/photo/top", data.GetSiteURL("no such site"));
        }
    }
}
