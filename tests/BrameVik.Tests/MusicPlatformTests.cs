using System;
using System.IO;
using System.Linq;
using BrameVik.Model;
using BrameVik.Model.Exceptions;
using Xunit;
using Bll = BrameVik.BLL.MusicHelper;

namespace BrameVik.Tests
{
    /// <summary>
    /// BrameVik.BLL's search, playlist, lookup and re-search jobs, 002's MusicBLL and ImageHelper, each
    /// through the platforms of BrameVik.DAL against the stand-in server's catalogue.
    /// </summary>
    public class MusicPlatformTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the server is started before each one.
        /// </summary>
        public MusicPlatformTests() => StandIn.Start();

        // Catalogue: 去年夏天 is on wy 3 times (王小明 live and original, 赵一鸣), kw 2, kg 3, qq 2; Baidu lists 10 non-Migu cards.
        [Theory]
        [InlineData("all", 10)]
        [InlineData("wy", 3)]
        [InlineData("kw", 2)]
        [InlineData("kg", 3)]
        [InlineData("qq", 2)]
        [InlineData("smart", 10)]
        public void Search_EachSource_ReadsEverySongOfTheWord(string source, int count)
        {
            // Guards the theory data: each code tested must be one the app offers.
            Assert.Contains(source, BrameVik.DAL.Info.Sources.Select(s => s.Value));
            // all and smart both come to 10, the 3 + 2 + 3 + 2 of the four platforms, and every
            // result names one of those four as its source.
            var list = Bll.Search(source, "去年夏天");
            Assert.Equal(count, list.Count);
            Assert.All(list, m => Assert.Equal("去年夏天", m.Name));
            Assert.All(list, m => Assert.Contains(m.Source, new[] { "wy", "kw", "kg", "qq" }));
            Assert.Contains(list, m => m.Artist == "王小明" && m.Album == "夏日记忆" && !string.IsNullOrEmpty(m.Id));
        }

        [Theory]
        [InlineData("wy")]
        [InlineData("kw")]
        [InlineData("kg")]
        [InlineData("qq")]
        public void Search_SecondPage_HoldsTheRest(string source)
        {
            // The artist has three songs on each platform: page 1 of size 2 gives two of them, and
            // page 2 of size 2 gives the last one, 晴空.
            Assert.Equal(2, Bll.Search(source, "王小明", 1, 2).Count);
            Assert.Equal(new[] { "晴空" }, Bll.Search(source, "王小明", 2, 2).Select(m => m.Name));
        }

        [Fact]
        public void Search_AtId_ReadsThePlaylist()
        {
            // A word starting with @ is read as a playlist id, and the paging arguments 3 and 1 do
            // not cut it down: all three songs come back.
            var list = Bll.Search("wy", "@2868635504", 3, 1);
            Assert.Equal(new[] { "去年夏天", "去年夏天", "晴空" }, list.Select(m => m.Name));
            Assert.All(list, m => Assert.Equal(("王小明", "wy"), (m.Artist, m.Source)));
        }

        [Theory]
        [InlineData("wy", "472975571", "去年夏天,晴空,旧时光,Morning Light,城南花开")]
        [InlineData("kg", "546903", "去年夏天,晴空,海边的风,Morning Light,城南花开,晴空&海风-Mix")]
        [InlineData("qq", "7256912512", "去年夏天,海边的风,Paper Boats,晚风")]
        public void SearchCollection_ReadsEverySong(string source, string id, string names)
        {
            var list = Bll.SearchCollection(source, id);
            Assert.Equal(names.Split(','), list.Select(m => m.Name));
            Assert.All(list, m => Assert.True(m.Source == source && m.Id != "" && m.Artist != ""));
            // The first song of each collection must also resolve its data.
            Assert.True(Bll.GetData(list[0]));
        }

        [Theory]
        [InlineData("kw", typeof(NotSupportedException))]
        [InlineData("all", typeof(NotImplementedException))]
        [InlineData("smart", typeof(NotImplementedException))]
        public void SearchCollection_RefusedByDesign(string source, Type error)
        {
            Assert.Throws(error, () => Bll.SearchCollection(source, "472975571"));
        }

        [Theory]
        [InlineData("wy")]
        [InlineData("kw")]
        [InlineData("kg")]
        [InlineData("qq")]
        [InlineData("mg")]
        public void GetData_FillsUrlLyricAndCover(string source)
        {
            // Searching artist and title together and picking the album 夏日记忆 selects the original
            // recording, not the live one.
            var m = Bll.Search(source, "王小明 去年夏天").Single(x => x.Album == "夏日记忆");
            Assert.True(Bll.GetData(m, "all"));
            Assert.Equal($"{StandIn.Address}/media/{source}/{m.Id}.mp3", m.Url);
            Assert.StartsWith(StandIn.Address + "/cover/" + source + "/", m.PicUrl);
            // The stamp is matched after a newline, so it must begin a line of the stored lyric.
            Assert.Contains("\n[00:08.00]", m.Lrc);
            Assert.Contains("还记得去年夏天的风", m.Lrc);
        }

        [Fact]
        public void ReSearch_SkipsTaggedAndDistantSongs_StopsAtExactMatch()
        {
            // wy lists the live version first, then 赵一鸣's song of the same name (similarity 0.5), then the original.
            var m = Bll.ReSearch("王小明", "去年夏天");
            // Tag holds the winning similarity; 1.0 is the exact match the search stopped at on
            // wy.
            Assert.Equal(("夏日记忆", "wy", 1.0), (m.Album, m.Source, (double)m.Tag));
            Assert.NotEmpty(m.Url);
        }

        [Fact]
        public void ReSearch_WithoutExactMatch_TakesTheMostSimilarAcrossSources()
        {
            // "Blue Harbor Trio" (0.81) comes before "Blue Harbor" (0.96) on wy; the latter is on kw, qq and kg too.
            var m = Bll.ReSearch("Blue Harbour", "Morning Light");
            // Several sources list the correctly spelled artist at the same score, and the one
            // returned is kg; the spelling difference keeps the score below 1.
            Assert.Equal(("Blue Harbor", "kg"), (m.Artist, m.Source));
            Assert.InRange((double)m.Tag, 0.95, 0.96);
            Assert.EndsWith(".mp3", m.Url);
            // When no candidate is close enough, ReSearch throws MusicNotFoundException rather
            // than returning null.
            Assert.Throws<MusicNotFoundException>(() => Bll.ReSearch("赵一鸣", "晴空"));
        }

        [Fact]
        public void HarmlessMistakes()
        {
            Assert.Empty(Bll.Search("wy", "   "));
            Assert.Empty(Bll.Search("qq", "没有这首歌"));
            Assert.Throws<NotImplementedException>(() => Bll.Search("smart", "去年夏天", 2));
            // A source code that isn't listed is not checked beforehand and fails with a
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => Bll.Search("xiami", "去年夏天"));
        }

        [Fact]
        public void MusicBLL_SearchGetDataLrcAndReSearch()
        {
            var bll = new global::BLL.MusicBLL("qq");
            Assert.Equal(4, bll.SearchCollection("7256912512").Count);
            Assert.Equal(new[] { "去年夏天", "海边的风", "Paper Boats", "晚风" }, bll.Search("@7256912512", 1, 30).Select(m => m.Name));
            var m = bll.Search("海边的风", 1, 30).Single();
            // GetLrc fills only the lyric; Url stays null until GetData.
            bll.GetLrc(m);
            Assert.Contains("潮水退了又回", m.Lrc);
            Assert.Null(m.Url);
            Assert.True(bll.GetData(m));
            Assert.EndsWith("/media/qq/003HbFe9LnWd2S.mp3", m.Url);
            // A Url that answers is kept without asking the platform.
            Assert.True(bll.GetData(new Music { Url = m.Url }));

            // With 0 as the second argument, the exact match is found on kw although the BLL was
            // built for qq; with 0.75 and no close song, a plain Exception is thrown.
            var found = bll.ReSearch(new Music { Artist = "林夕月", Name = "海边的风" }, 0);
            Assert.Equal(("kw", 1.0), (found.Source, (double)found.Tag));
            Assert.Throws<Exception>(() => bll.ReSearch(new Music { Artist = "赵一鸣", Name = "晴空" }, 0.75));
        }

        [Fact]
        public void ImageHelper_ReadsHttpBase64AndLocalCovers()
        {
            var url = StandIn.Address + "/cover/qq/002SumAlb4Kq9Z.png";
            using (var img = Win32Helper.ImageHelper.GetImage(url))
                Assert.Equal(120, img.Width);
            var png = new System.Net.WebClient { Proxy = null }.DownloadData(url);
            using (var img = Win32Helper.ImageHelper.GetImage(Convert.ToBase64String(png)))
                Assert.Equal(120, img.Height);
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(file, png);
            using (var img = Win32Helper.ImageHelper.GetImage(file))
                Assert.Equal(120, img.Width);
            File.Delete(file);
            // A cover the server doesn't have gives null rather than an exception.
            Assert.Null(Win32Helper.ImageHelper.GetImage(StandIn.Address + "/cover/qq/none.png"));
        }
    }
}
