/*
 * Checks the BrameVik.BLLEX.MusicHelper calls, aliased as Ex, against the StandIn server. Source
 * listing, search, data lookup and re-search run once with Online false and once with Online true,
 * and must give the same answers both times. Registration, user lookup, reports, updates and
 * FirstRun are checked once each. xUnit builds a new instance for every test, so the constructor
 * points Ex.Address back at StandIn before each one, which also undoes any test that moves it
 * elsewhere.
 */
using System;
using System.Linq;
using BrameVik.Model;
using Helper;
using Xunit;
using Ex = BrameVik.BLLEX.MusicHelper;

namespace BrameVik.Tests
{
    /// <summary>
    /// BrameVik.BLLEX offline (the local BLL) and online (the BrameVik service at the stand-in's address),
    /// and the calls that always go to the service.
    /// </summary>
    public class ServerServiceTests : IDisposable
    {
        public ServerServiceTests()
        {
            StandIn.Start();
            Ex.Address = StandIn.Address;
        }

        public void Dispose()
        {
            // Online is static on Ex, so it is set back to false for whichever test runs next.
            Ex.Online = false;
            StandIn.Start();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void GetAllSources(bool online)
        {
            Ex.Online = online;
            // The order is checked as well: "all" comes first and "smart" last.
            Assert.Equal(new[] { "all", "wy", "kw", "kg", "qq", "smart" }, Ex.GetAllSources().Select(s => s.Value));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Search_BothForms(bool online)
        {
            Ex.Online = online;
            var list = Ex.Search("kg", "陈默");
            Assert.Equal(new[] { "城南花开", "晚风" }, list.Select(m => m.Name));
            // The one-string form packs source&word&page&size: "kg&陈默&1&30" asks for page 1 with
            // 30 rows and so equals the two-argument search, while "kg&陈默&2&1" gives page 2 with
            // one row, the second hit 晚风.
            Assert.Equal(list, Ex.Search("kg&陈默&1&30"));
            Assert.Equal(new[] { "晚风" }, Ex.Search("kg&陈默&2&1").Select(m => m.Name));
            // A word of the form @id is answered here with three songs.
            Assert.Equal(3, Ex.Search("wy", "@19723756").Count);
            Assert.Empty(Ex.Search("wy", "没有这首歌"));
            // A title containing & that is passed as the separate word argument comes back whole,
            // not split at the &.
            Assert.Equal(new[] { "晴空&海风-Mix" }, Ex.Search("kg", "晴空&海风-Mix").Select(m => m.Name));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void GetData_BothForms(bool online)
        {
            Ex.Online = online;
            var m = Ex.GetData(new Music { Source = "wy", Id = "1502", Name = "晚风", Artist = "陈默", Album = "城南", AlbumId = "109951161501" });
            Assert.Equal(StandIn.Address + "/media/wy/1502.mp3", m.Url);
            Assert.Equal(StandIn.Address + "/cover/wy/109951161501.png", m.PicUrl);
            Assert.Contains("路灯一盏盏亮了", m.Lrc);
            // The string form is source&id&name&artist&album, the same fields the Music object
            // above sets.
            var k = Ex.GetData("kw&80401&城南花开&陈默&城南");
            Assert.Equal(("城南花开", StandIn.Address + "/media/kw/80401.mp3"), (k.Name, k.Url));
            Assert.Contains("你说过会回来", k.Lrc);
            // A name with & goes through the object form, and the long id is used unchanged in the
            // media path.
            var amp = Ex.GetData(new Music { Source = "kg", Id = "5A1C0E9B7D3F42A8B6E1C4D7F9A2B3C5", Name = "晴空&海风-Mix", Artist = "林夕月", Album = "潮汐" });
            Assert.Equal(("晴空&海风-Mix", StandIn.Address + "/media/kg/5A1C0E9B7D3F42A8B6E1C4D7F9A2B3C5.mp3"), (amp.Name, amp.Url));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ReSearch_BothForms(bool online)
        {
            Ex.Online = online;
            var m = Ex.ReSearch(new Music { Artist = "林夕月", Name = "旧时光" });
            // An exact artist and title match is found on wy, and its similarity, 1.0, is kept in
            // Tag.
            Assert.Equal(("wy", "1601", 1.0), (m.Source, m.Id, Convert.ToDouble(m.Tag)));
            var b = Ex.ReSearch("Blue Harbour", "Paper Boats", 0.9);
            // "Blue Harbour" is close enough to "Blue Harbor" at the 0.9 threshold, and the hit
            // comes back with its Url already filled.
            Assert.Equal(("Blue Harbor", "qq"), (b.Artist, b.Source));
            Assert.NotEmpty(b.Url);
            // When no song passes the threshold, the failure comes back as an exception that
            // carries the not-found message.
            var e = Record.Exception(() => Ex.ReSearch("赵一鸣", "晴空"));
            Assert.Contains("未能找到你想要的歌曲资源", e.Message);
            // 王小 against 王小明 is 0.83 alike: below 0.9 also where the decimal separator is a comma.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Contains("未能找到你想要的歌曲资源", Record.Exception(() => Ex.ReSearch("王小", "去年夏天", 0.9))?.Message);
            }
            finally
            {
                // The culture is restored even when the assertion fails, so later tests on this
                // thread format and parse numbers as before.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Online_ServiceFailure_IsRethrown()
        {
            Ex.Online = true;
            // With Online true, a lookup the service cannot answer surfaces as a plain Exception
            // rather than as an empty result.
            Assert.Throws<Exception>(() => Ex.GetData("mg&0&x&y&z&1"));
        }

        [Fact]
        public void Regist_ThenQuaryUser()
        {
            var u = Ex.Regist();
            // A new user starts with a balance of 50000, and every registration gets its own key.
            Assert.Equal(50000L, u.Balance);
            Assert.NotEqual(Ex.Regist().Key, u.Key);
            var again = Ex.QuaryUser(u.Key);
            Assert.Equal((u.Id, u.Balance), (again.Id, again.Balance));
            // An unknown key throws rather than returning null.
            Assert.Throws<Exception>(() => Ex.QuaryUser("no-such-key"));
        }

        [Fact]
        public void SendReport_KeepsTheReport()
        {
            Assert.True(Ex.SendReport(new InvalidOperationException("播放失败 42")));
            // StandIn keeps the message of the reported exception.
            Assert.Equal("播放失败 42", StandIn.Reports().First());
            // With the address moved to port 1 on the loopback, SendReport returns false instead
            // of throwing; the next test's constructor resets Address.
            Ex.Address = "http://127.0.0.1:1";
            Assert.False(Ex.SendReport(new Exception("x")));
        }

        [Fact]
        public void GetUpdate_ReadsTheVersions()
        {
            var v = Ex.GetUpdate();
            // v[1] is 1.2.0, and its download Url must pass HttpHelper.CheckUri.
            Assert.Equal(new[] { "1.0.0", "1.2.0" }, v.Select(x => x.Version));
            Assert.Equal(StandIn.Address + "/download/BrameVik-1.2.0.zip", v[1].Url);
            Assert.True(HttpHelper.CheckUri(v[1].Url));
        }

        [Fact]
        public void FirstRun_KeepsItsFailureInTag()
        {
            Ex.Tag = null;
            // A successful first run leaves Tag null; with HttpHelper.Proxy pointed at port 1, the
            // failure is not thrown but kept in Tag as a WebException.
            Ex.FirstRun(null);
            Assert.Null(Ex.Tag);
            HttpHelper.Proxy = "http://127.0.0.1:1";
            Ex.FirstRun(null);
            Assert.IsAssignableFrom<System.Net.WebException>(Ex.Tag);
            // Tag is static, so it is cleared for the tests that follow.
            Ex.Tag = null;
        }
    }
}
