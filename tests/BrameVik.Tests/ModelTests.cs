/*
 * Checks the model layer without a network. It covers lyric parsing, export, saving and rescaling;
 * Music's JSON, folder, song-file and grid-row round trips; its equality and similarity rules;
 * MusicCreator's lookup of source codes; and the two BLL classes. Files go to a fresh folder from
 * Temp for each test. Only the last test needs a store, which it gets from StandIn.Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrameVik.BLL;
using BrameVik.DAL;
using BrameVik.DALFactory;
using BrameVik.Model;
using Xunit;

namespace BrameVik.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// The lines are out of time order, and one line carries two time stamps, so parsing has to
        /// split and sort them into words at 1.0, 12.5 and 30.25 seconds.
        /// </summary>
        const string Lrc = "[ti:晴天]\n[ar:周杰伦]\n[offset:1]\n[00:12.50]第二句\n[00:01.00][00:30.25]第一句\n";

        static Music Song() => new Music { Source = "wy", Id = "1001", Name = "晴天", Artist = "周杰伦", Album = "叶惠美", AlbumId = "9001", Url = "http://x/1.mp3", Lrc = Lrc, Love = true };

        static string Temp()
        {
            // Creates a new Guid-named folder on every call; nothing deletes it afterwards.
            var d = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        [Fact]
        public void LyricParsesInTimeOrderAndRoundTripsThroughExport()
        {
            var l = Lyric.Parse(Lrc);
            // [offset:1] is read into Offset but does not shift the times: [00:01.00] still gives
            // 1.0.
            Assert.Equal(new[] { 1.0, 12.5, 30.25 }, l.Words.Select(w => w.Time));
            Assert.Equal("第一句", l.Words[0].ToString());
            Assert.Equal(("晴天", "周杰伦", 1), (l.Ti, l.Ar, l.Offset));
            var again = Lyric.Parse(l.Export);
            Assert.Equal(l.Words.Select(w => w.Export), again.Words.Select(w => w.Export));
            Assert.Equal("[00:30.25]第一句", LrcWord.Parse("[00:30.25]第一句").Export);
            // Blank text gives null, while Create treats plain text as one word per line and drops
            // the empty lines.
            Assert.Null(Lyric.Parse("  "));
            Assert.Equal(new[] { "a", "b" }, Lyric.Create("a\r\n\r\nb").Words.Select(w => w.Text));
        }

        [Fact]
        public void LyricSavesAsLrcAndTextAndSpeedRescales()
        {
            var d = Temp();
            var l = Lyric.Parse(Lrc);
            l.Save(Path.Combine(d, "a.lrc"), Encoding.UTF8);
            l.SaveText(Path.Combine(d, "a.txt"), Encoding.UTF8);
            Assert.Equal(l.Export, Lyric.FromFile(Path.Combine(d, "a.lrc"), Encoding.UTF8).Export);
            // The text file holds one line per word in time order, so the line with two stamps
            // appears twice.
            Assert.Equal(new[] { "第一句", "第二句", "第一句" }, File.ReadAllLines(Path.Combine(d, "a.txt")));
            // Speed(2) halves every time, so 12.5 becomes 6.25, in a new lyric; the original keeps
            // its own times.
            var fast = l.Speed(2);
            Assert.Equal(6.25, fast.Words[1].Time);
            Assert.Equal(12.5, l.Words[1].Time);
        }

        [Fact]
        public void MusicRoundTripsThroughJsonListFolderAndSongFile()
        {
            var d = Temp();
            var m = Song();
            var list = Music.JsonToList(Music.ListToJson(new List<Music> { m }));
            // Equality compares only Source and Id, so Love has to be checked on its own.
            Assert.Equal(m, list.Single());
            Assert.True(list[0].Love);
            Music.SaveList(d, list);
            Assert.Equal("http://x/1.mp3", Music.LoadList(d).Single().Url);
            m.SaveFile(Path.Combine(d, "a.song"));
            var back = Music.FromFile(Path.Combine(d, "a.song"));
            Assert.Equal((m.Lrc, m.AlbumId), (back.Lrc, back.AlbumId));
            Assert.Equal(3, back.GetLrc().Words.Count);
            Assert.Equal("晴天 - 周杰伦", back.ToString());
        }

        [Fact]
        public void GridRowRebuildsTheWholeMusic() => Ui.Run(() =>
        {
            var dt = Music.ModelToTable(new List<Music> { Song() });
            var grid = new DataGridView { AutoGenerateColumns = false };
            // Only a Name column is shown, so the Source, Id, AlbumId, Url and Love that
            // FromDataGridView returns must come from the bound row behind it.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name" });
            new Form().Controls.Add(grid);
            grid.DataSource = dt;
            // The grid sits on a form and gets its handle, so its rows exist before Rows[0] is
            // read.
            grid.CreateControl();
            var m = Music.FromDataGridView(grid.Rows[0]);
            Assert.Equal(("wy", "1001", "9001", "http://x/1.mp3", true), (m.Source, m.Id, m.AlbumId, m.Url, m.Love));
            dt.DefaultView.RowFilter = "Name like '%晴%'";
            Assert.Single(dt.DefaultView.ToTable().Rows.Cast<object>());
        });

        [Fact]
        public void EqualityAndSimilarity()
        {
            var a = Song();
            // Equality uses only Source and Id: a bare Music with the same two is equal, while the
            // same song under another source is not.
            Assert.Equal(a, new Music { Source = "wy", Id = "1001" });
            Assert.NotEqual(a, new Music { Source = "kw", Id = "1001", Name = a.Name, Artist = a.Artist });
            Assert.False(a.Equals(null));
            // Surrounding spaces are ignored. An extra artist lowers the score into 0.5–0.98, and
            // a different song by a different artist scores at least 0.1 lower still.
            Assert.True(a.SimilarWith(new Music { Name = " 晴天", Artist = "周杰伦 " }) >= 0.99);
            double near = a.SimilarWith(new Music { Name = "晴天", Artist = "周杰伦,五月天" });
            double far = a.SimilarWith(new Music { Name = "后来", Artist = "刘若英" });
            Assert.InRange(near, 0.5, 0.98);
            Assert.InRange(far, 0, near - 0.1);
            // The extension is found even with a query string after it.
            Assert.True(new Music { Url = "http://x/v.mp4?a=1" }.IsVideo());
            Assert.False(a.IsVideo());
        }

        [Fact]
        public void EverySourceCodeResolvesToAPlatform()
        {
            // Every listed and re-search source code, plus "mg", must map to a platform; an
            // unknown code gives null.
            foreach (var code in Info.Sources.Select(s => s.Value).Concat(Info.ResearchSource).Concat(new[] { "mg" }))
            {
                Assert.NotNull(MusicCreator.GetMusic(code));
            }
            Assert.Null(MusicCreator.GetMusic("nope"));
            Assert.Equal("网易云音乐", Info.Sources[1].ToString());
        }

        [Fact]
        public void UserBllRefuses_ErrorReportBllKeepsReportsInSqlServer()
        {
            var e = Assert.Throws<NotImplementedException>(() => UserBLL.Exists("1"));
            Assert.Equal("该功能未开放", e.Message);

            StandIn.Start();
            string older = Guid.NewGuid().ToString("N"), newer = Guid.NewGuid().ToString("N");
            // Fresh Guid ids and relative counts keep the assertions valid when the store already
            // holds reports.
            Assert.True(ErrReportBLL.Add(new ErrReport { Id = older, ClassName = "System.Exception", Message = "旧", Time = new DateTime(2020, 1, 1, 8, 0, 0), Detail = new Exception("旧的错误") }));
            Assert.True(ErrReportBLL.Add(new ErrReport { Id = newer, ClassName = "System.IO.IOException", Message = "新", Time = new DateTime(2020, 1, 1, 9, 0, 0), Detail = new IOException("新的错误") }));
            var ids = ErrReportBLL.Quary().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Id"]).ToList();
            // Quary lists newer reports first, so the 9:00 report comes before the 8:00 one.
            Assert.True(ids.IndexOf(newer) >= 0 && ids.IndexOf(newer) < ids.IndexOf(older));
            // The model read back carries the message of its Detail exception, not the Message
            // field it was added with.
            Assert.Equal("新的错误", ErrReportBLL.GetModelById(newer).Message);

            Assert.True(ErrReportBLL.Delete(older));
            // Deleting the same id a second time finds nothing and returns false.
            Assert.False(ErrReportBLL.Delete(older));
            var after = ErrReportBLL.Quary();
            Assert.Equal(ids.Count - 1, after.Rows.Count);
            Assert.DoesNotContain(after.Rows.Cast<System.Data.DataRow>(), r => (string)r["Id"] == older);
        }
    }
}
