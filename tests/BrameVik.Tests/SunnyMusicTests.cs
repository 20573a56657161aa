/*
 * Gives each SunnyMusic test a new FrmMain and its own temp folder, over reset settings that send
 * all traffic to StandIn. The helpers reach private controls and handlers by reflection and click
 * buttons and menu items the way a user would. They also search and play through the grid and the
 * play list. Modal and file dialogs are answered by queuing the action that opens them with
 * BeginInvoke and then looking for the new modal form. The search and player test classes at the
 * end build on these helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameVik.Model;
using SunnyMusic;
using Xunit;
using Settings = SunnyMusic.Properties.Settings;

namespace BrameVik.Tests
{
    /// <summary>
    /// The real SunnyMusic FrmMain, created with the settings' defaults (proxy at the stand-in server),
    /// driven through its controls and handlers on the UI thread.
    /// </summary>
    public abstract class SunnyMusicBase : IDisposable
    {
        protected FrmMain frm;
        /// <summary>
        /// A new Guid per test instance keeps each test's downloads and files apart.
        /// </summary>
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "sunnymusic-" + Guid.NewGuid().ToString("N"));

        protected SunnyMusicBase()
        {
            StandIn.Start();
            Directory.CreateDirectory(dir);
            Ui.Run(() =>
            {
                var s = Settings.Default;
                // Reset drops whatever an earlier test changed; the fields below then point every
                // request at StandIn and every download at dir.
                lock (s) s.Reset();
                s.问候语 = false;
                s.使用代理 = true;
                s.http代理 = StandIn.Address;
                s.服务器地址 = StandIn.Address.Substring("http://".Length);
                s.下载路径 = dir;
                // The settings are saved because FrmMain's Load reads the stored ones.
                s.Save();
                // Otherwise the list files left by an earlier test would be loaded into the new
                // window.
                File.Delete(Application.StartupPath + "\\playlist.json");
                File.Delete(Application.StartupPath + "\\love.json");
            });
            Open();
        }

        /// <summary>A new main window (its Load reads the saved settings and lists).</summary>
        protected void Open() => Ui.Run(() => { frm = new FrmMain(); frm.Show(); });

        public void Dispose()
        {
            Ui.Run(() =>
            {
                // Modal dialogs that are still open are closed newest first, so no nested dialog
                // is left behind its owner.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                    f.Close();
                // The MiniPlayer is disposed on its own, in addition to the main window.
                frm.MiniPlayer.Dispose();
                frm.Dispose();
                // Online is static on MusicHelper and would otherwise carry over into the next
                // test.
                MusicHelper.Online = false;
            });
            // Files that are still held open can keep the folder from being deleted; that failure
            // is ignored.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// A wrong name makes GetField return null, and F then throws NullReferenceException when
        /// it reads the value.
        /// </summary>
        protected T Get<T>(string name) => F<T>(frm, name);

        /// <summary>A field of a form (its controls are private fields).</summary>
        protected static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Calls a handler of FrmMain on the UI thread (without arguments: sender null, EventArgs.Empty).</summary>
        protected void Call(string name, params object[] args) => Ui.Run(() => On(frm, name, args));

        /// <summary>Calls a (private) method of a form, picking the overload by the arguments.</summary>
        protected static void On(object o, string name, params object[] args)
        {
            // A handler given no arguments receives the usual (sender, EventArgs) pair, with
            // sender null.
            if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
            // The first method that matches name, parameter count and types is taken, and a null
            // argument fits any parameter; e.g. On(frm, "picAlbum_MouseUp", pic, args) finds the
            // overload taking (object, MouseEventArgs).
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length
                    && x.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(b => b))
                .Invoke(o, args);
        }

        /// <summary>Clicks a button or menu item of FrmMain (a button's tab page is shown first).</summary>
        protected void Click(string name) => Ui.Run(() => Press(frm, name));

        protected static void Press(Form form, string name)
        {
            // Menu items are clicked directly; anything else is taken to be a Button.
            var o = F<object>(form, name);
            if (o is ToolStripItem t)
            {
                t.PerformClick();
                return;
            }
            // Every enclosing tab page is selected first, because Button.PerformClick raises Click
            // only when the button can be selected, and a button on a hidden tab page cannot.
            for (var c = (Control)o; c != null; c = c.Parent)
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            ((Button)o).PerformClick();
        }

        protected DataGridView Grid => Get<DataGridView>("dgvMusic");
        protected ListBox PlayList => frm.playList;
        protected Music Current => Ui.Run(() => frm.CurrentMusic);
        /// <summary>
        /// Position reads frm.Duration, which the seek and lyric tests set and read in seconds of
        /// the song.
        /// </summary>
        protected double Position => Ui.Run(() => frm.Duration);

        /// <summary>
        /// Each grid row is turned back into a Music object through Music.FromDataGridView.
        /// </summary>
        protected List<Music> Rows() => Ui.Run(() => Grid.Rows.Cast<DataGridViewRow>().Select(Music.FromDataGridView).ToList());

        /// <summary>Searches word on the source of the given value, through the search button.</summary>
        protected List<Music> Search(string word, string source = "all")
        {
            Ui.Run(() =>
            {
                var cbo = Get<ComboBox>("cboSource");
                // The source combo holds MusicSource items; the one whose Value equals source,
                // such as "wy" or "all", is selected.
                cbo.SelectedItem = cbo.Items.Cast<MusicSource>().First(s => s.Value == source);
                Get<Control>("txtWord").Text = word;
                Press(frm, "btnSearch");
            });
            WaitSearch();
            return Rows();
        }

        /// <summary>Waits until the search is done and its rows pass the check.</summary>
        protected void WaitRows(Func<List<Music>, bool> check) => Ui.WaitUntil(() =>
            !Get<System.ComponentModel.BackgroundWorker>("bgwSearch").IsBusy && check(Grid.Rows.Cast<DataGridViewRow>().Select(Music.FromDataGridView).ToList()));

        /// <summary>
        /// DataSource stays null until a search has bound rows, so an idle worker alone does not
        /// show that the search ran.
        /// </summary>
        protected void WaitSearch() => Ui.WaitUntil(() => !Get<System.ComponentModel.BackgroundWorker>("bgwSearch").IsBusy && Grid.DataSource != null);

        /// <summary>Selects the first grid row matching the song and makes it current.</summary>
        protected void Select(Func<Music, bool> which) => Ui.Run(() =>
        {
            // Making the row's first cell current makes the row the CurrentRow, which the row-menu
            // tests rely on.
            var row = Grid.Rows.Cast<DataGridViewRow>().First(r => which(Music.FromDataGridView(r)));
            Grid.CurrentCell = row.Cells[0];
        });

        /// <summary>Plays the grid row of 去年夏天 by 王小明 (album 夏日记忆) by double-click and waits until it plays with its lyric.</summary>
        protected Music PlayFromGrid(string album = "夏日记忆")
        {
            Search("去年夏天", "wy");
            Select(m => m.Album == album);
            // The double-click handler is called with the grid as sender and a two-click
            // left-button event.
            Call("dgvMusic_MouseDoubleClick", Grid, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            return WaitPlaying(m => m.Album == album);
        }

        /// <summary>Waits until the song plays, the player reported it and its whole lyric is shown.</summary>
        protected Music WaitPlaying(Func<Music, bool> which)
        {
            // All of these must hold: the matching song is current, the player took its Url and is
            // playing, the duration bar reports the song's 180, and every lyric line is listed.
            Ui.WaitUntil(() => frm.CurrentMusic != null && which(frm.CurrentMusic) && frm.player.URL == frm.CurrentMusic.Url
                && frm.player.playState == WMPLib.WMPPlayState.wmppsPlaying && Get<TrackBar>("trcDur").Maximum == 180
                && Get<ListBox>("lrcView").Items.Count == frm.CurrentMusic.GetLrc().Words.Count);
            return Current;
        }

        /// <summary>Fills the play list with the songs of a wy playlist and plays the first (or given) one.</summary>
        protected List<Music> PlayList3(int first = 0)
        {
            // global:: resolves BLL from the root namespace rather than inside BrameVik;
            // collection 2868635504 on wy holds 去年夏天, 去年夏天 and 晴空.
            var list = Ui.Run(() => new global::BLL.MusicBLL("wy").SearchCollection("2868635504"));
            Ui.Run(() =>
            {
                foreach (var m in list) PlayList.Items.Add(m);
                // Setting CurrentMusic starts the song, and WaitPlaying then confirms it is
                // playing.
                frm.CurrentMusic = list[first];
            });
            WaitPlaying(m => m.Equals(list[first]));
            return list;
        }

        /// <summary>Starts a handler that shows a modal dialog, answers the dialog and waits until it is gone.</summary>
        protected void Modal(Action start, Action<Form> answer)
        {
            // The forms already open are remembered, so the dialog found afterwards is the new
            // one.
            var before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            // start is queued with BeginInvoke because ShowDialog does not return until its dialog
            // closes; queued on frm, it leaves this code free to answer the dialog.
            Ui.Run(() => frm.BeginInvoke(start));
            Form dlg = null;
            Ui.WaitUntil(() => (dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !before.Contains(f))) != null);
            Ui.Run(() => answer(dlg));
            // The dialog must be hidden before the next step, so the handler that showed it can
            // carry on.
            Ui.WaitUntil(() => !dlg.Visible);
        }

        /// <summary>Answers the file dialog that start shows with the file (the dialog opens in its folder).</summary>
        protected void FileDialog(FileDialog dialog, Action start, string file)
        {
            // Mono's dialog first lists the folder it used last, making thumbnails of its pictures on a
            // thread that can deadlock with the dialog; it starts in the file's folder instead.
            var config = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig");
            Func<string, object[]> args = v => new object[] { "FileDialog", "LastFolder", v };
            // The last folder is kept so it can be put back afterwards; outside Mono, config is
            // null and these steps do nothing.
            var last = config?.GetMethod("GetValue", new[] { typeof(string), typeof(string) }).Invoke(null, args(null).Take(2).ToArray());
            config?.GetMethod("SetValue").Invoke(null, args(Path.GetDirectoryName(file)));
            Ui.Run(() => dialog.InitialDirectory = Path.GetDirectoryName(file));
            Modal(start, d =>
            {
                // The file name goes into the first DropDown-style combo box, which is the
                // dialog's editable name box.
                All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFileName(file);
                // Accept is clicked through BeginInvoke, so answer returns before the dialog
                // handles the click.
                d.BeginInvoke((Action)(() => ((Button)d.AcceptButton).PerformClick()));
            });
            // The previous last folder is restored only when one was stored.
            if (last != null) config.GetMethod("SetValue").Invoke(null, args((string)last));
        }

        /// <summary>
        /// Flattens the control tree depth-first, with each control listed before its own children.
        /// </summary>
        protected static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    /// <summary>
    /// The search tests run against the rows StandIn serves, e.g. 10 hits for 去年夏天 on all sources
    /// and 3 on wy.
    /// </summary>
    public class SunnyMusicSearchTests : SunnyMusicBase
    {
        [Fact]
        public void Search_ByButtonAndEnter_BlankRefused()
        {
            // Two spaces start no search: the worker stays idle and no rows are bound.
            Ui.Run(() => Get<Control>("txtWord").Text = "  ");
            Click("btnSearch");
            Assert.False(Ui.Run(() => Get<System.ComponentModel.BackgroundWorker>("bgwSearch").IsBusy || Grid.DataSource != null));

            Ui.Run(() => Get<Control>("txtWord").Text = "去年夏天");
            // Enter in the word box searches like the button, with the source left on "all", which
            // gives 10 rows here.
            Call("txtWord_KeyDown", null, new KeyEventArgs(Keys.Enter));
            WaitSearch();
            Assert.Equal(10, Rows().Count);
            Assert.All(Rows(), m => Assert.Equal("去年夏天", m.Name));

            var rows = Search("王小明", "kw");
            // On kw, searching an artist name returns only that artist's songs, 晴空 among them.
            Assert.Contains(rows, m => m.Name == "晴空");
            Assert.All(rows, m => Assert.Equal("王小明", m.Artist));
        }

        [Fact]
        public void LoadMore_AppendsTheNextPage()
        {
            // With two rows per page, 王小明 on wy gives two rows; 加载更多 appends the next page, whose
            // one song, 晴空, becomes row 2.
            Settings.Default.每页显示数量 = 2;
            Assert.Equal(2, Search("王小明", "wy").Count);
            Click("加载更多ToolStripMenuItem");
            WaitRows(r => r.Count == 3);
            Assert.Equal("晴空", Rows()[2].Name);
        }

        [Fact]
        public void SearchArtistAndTitle_FromTheRowMenu()
        {
            Search("去年夏天", "wy");
            Select(m => m.Artist == "赵一鸣");
            // The artist search takes the current row's artist, 赵一鸣, and puts it into txtWord as
            // well.
            Click("搜索艺术家ToolStripMenuItem");
            WaitRows(r => r.Count > 0 && r.All(m => m.Artist == "赵一鸣"));
            Assert.Equal("赵一鸣", Ui.Run(() => Get<Control>("txtWord").Text));

            Select(m => true);
            // A title search from the first row finds the three wy songs named 去年夏天.
            Click("搜索曲名SToolStripMenuItem");
            WaitRows(r => r.Count == 3 && r.All(m => m.Name == "去年夏天"));
        }

        [Fact]
        public void DiscoverTile_ReadsItsPlaylistOnNetease()
        {
            Ui.Run(() => Get<TabControl>("tabControl").SelectedIndex = 1);
            // The tile handler is called with pictureBox7 as sender; it reads wy collection
            // 2868635504, switches back to the first tab and shows the id in its @ form in
            // txtWord.
            Call("btnSearchCollection", Get<Control>("pictureBox7"), EventArgs.Empty);
            WaitRows(r => r.Select(m => m.Name).SequenceEqual(new[] { "去年夏天", "去年夏天", "晴空" }));
            Assert.All(Rows(), m => Assert.Equal("wy", m.Source));
            Assert.Equal(0, Ui.Run(() => Get<TabControl>("tabControl").SelectedIndex));
            Assert.Equal("@2868635504", Ui.Run(() => Get<Control>("txtWord").Text));
        }

        [Fact]
        public void Filter_ByArtistThenAll()
        {
            Assert.Equal(10, Search("去年夏天").Count);
            Select(m => m.Artist == "赵一鸣");
            // The filter keeps only rows by the current row's artist, 赵一鸣, and 全部 brings all 10
            // rows back.
            Click("仅查看本歌手ToolStripMenuItem");
            WaitRows(r => r.Count < 10);
            Assert.All(Rows(), m => Assert.Equal("赵一鸣", m.Artist));
            Click("全部ToolStripMenuItem");
            WaitRows(r => r.Count == 10);
        }

        [Fact]
        public void Menus_AndCoverOpenWhereClicked()
        {
            Search("去年夏天", "wy");
            // A right-button mouse-down on column 0 of row 2 makes that row current and opens
            // menuMusic; each menu is closed before the next step.
            Call("dgvMusic_CellMouseDown", Grid, new DataGridViewCellMouseEventArgs(0, 2, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            Ui.Run(() =>
            {
                Assert.Equal(2, Grid.CurrentRow.Index);
                Assert.True(Get<ContextMenuStrip>("menuMusic").Visible);
                Get<ContextMenuStrip>("menuMusic").Close();
            });
            Call("btnPlayMenu_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Run(() =>
            {
                Assert.True(frm.menuPlay.Visible);
                frm.menuPlay.Close();
            });
            // Clicking the small song picture switches to tab 2.
            Call("picMusic_Click");
            Assert.Equal(2, Ui.Run(() => Get<TabControl>("tabControl").SelectedIndex));
        }

        [Fact]
        public void Online_SearchesAndPlaysThroughTheService()
        {
            var log = new StringWriter();
            // StandIn can write its request log from threads of its own, hence the synchronized
            // writer.
            StandIn.Server.Log = TextWriter.Synchronized(log);
            try
            {
                // Checking 在线解析 alone turns Online on and points BLLEX's MusicHelper at
                // StandIn.Address, scheme included, even though 服务器地址 lacks it.
                Ui.Run(() => Get<CheckBox>("chk在线解析").Checked = true);
                Assert.True(MusicHelper.Online);
                Assert.Equal(StandIn.Address, BrameVik.BLLEX.MusicHelper.Address);
                var m = PlayFromGrid();
                Assert.Equal("王小明", m.Artist);
                // The log shows that both the search and the data lookup went to the service's
                // search.aspx and getdata.aspx for wy.
                Assert.Contains("/search.aspx?source=wy&word=", log.ToString());
                Assert.Contains("/getdata.aspx?source=wy", log.ToString());
            }
            finally
            {
                // TextWriter.Null stops the logging for later tests.
                StandIn.Server.Log = TextWriter.Null;
            }
        }
    }

    public class SunnyMusicPlayerTests : SunnyMusicBase
    {
        [Fact]
        public void Play_FromTheGridAndFromAList()
        {
            var m = PlayFromGrid();
            Assert.StartsWith(StandIn.Address + "/media/wy/", m.Url);
            // The first lyric line is a "title / artist" header, followed by the four timed lines.
            Assert.Equal(new[] { "去年夏天 / 王小明", "还记得去年夏天的风", "吹过海边的小镇", "我们说好不分离", "时间却走得太急" },
                Ui.Run(() => Get<ListBox>("lrcView").Items.Cast<LrcWord>().Select(w => w.Text).ToArray()));
            // Playing from the grid also adds the song to the play list.
            Ui.WaitUntil(() => PlayList.Items.Contains(m));
            // The cover (120 px) replaces the logo.
            Ui.WaitUntil(() => Get<PictureBox>("picAlbum").BackgroundImage?.Width == 120 && frm.MiniPlayer.picSong.BackgroundImage?.Width == 120);

            // The Live row is added to the play list and played from there as its last item.
            Select(x => x.Album.EndsWith("Live"));
            Click("添加到播放列表ToolStripMenuItem");
            Ui.Run(() =>
            {
                PlayList.SelectedIndex = PlayList.Items.Count - 1;
                Call("playList_ItemDoubleClick", PlayList, EventArgs.Empty);
            });
            WaitPlaying(x => x.Album.EndsWith("Live"));
        }

        [Fact]
        public void Play_ChangesTheWindowOnItsThread()
        {
            PlayList3();
            var threads = new List<int>();
            bool cover = false;
            int ui = Ui.Run(() =>
            {
                // Both handlers record the thread they run on, and every change made while playing
                // must happen on the thread that ran this setup, whose id ui holds.
                Get<Control>("picAlbum").BackgroundImageChanged += (s, e) => { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); cover = true; };
                Get<Control>("picLoading").VisibleChanged += (s, e) => { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
                PlayList.SelectedIndex = 0;
                Call("playList_ItemDoubleClick", PlayList, EventArgs.Empty);
                return Thread.CurrentThread.ManagedThreadId;
            });
            // The cover change, together with an idle bgwPlay, marks the play as finished.
            Ui.WaitUntil(() => cover && !Get<System.ComponentModel.BackgroundWorker>("bgwPlay").IsBusy);
            lock (threads) Assert.All(threads, t => Assert.Equal(ui, t));
        }

        [Fact]
        public void Play_AFailureEndsTheBusySign()
        {
            // Source "none" cannot be resolved: a TipForm must appear, and the loading sign must
            // be hidden again.
            Ui.Run(() => frm.CurrentMusic = new Music { Source = "none", Id = "1", Name = "x", Artist = "y" });
            Ui.WaitUntil(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "TipForm") && !Get<Control>("picLoading").Visible);
        }

        [Theory]
        [InlineData(0.9, false)]
        [InlineData(0.8, true)]
        public void UnresolvedSong_SearchedElsewhereWithTheSetPrecision(double precision, bool found)
        {
            // 王小 against 王小明 and the same title: similarity 0.83.
            Settings.Default.重新查找精确度 = precision;
            Ui.Run(() =>
            {
                // Id 404 does not play, so the song is searched again by artist and title: 0.83
                // passes 0.8 and finds 王小明, but fails 0.9, which leaves no current song.
                PlayList.Items.Add(new Music { Source = "wy", Id = "404", Name = "去年夏天", Artist = "王小" });
                PlayList.SelectedIndex = 0;
                Call("playList_ItemDoubleClick", PlayList, EventArgs.Empty);
            });
            if (found)
                Assert.Equal("王小明", WaitPlaying(m => true).Artist);
            else
            {
                Ui.WaitUntil(() => !Get<System.ComponentModel.BackgroundWorker>("bgwPlay").IsBusy);
                Assert.Null(Current);
            }
        }

        [Fact]
        public void LocalVideo_PlaysInTheVideoWindow()
        {
            // PicId "local" with an .mp4 Url plays in FrmVideo, titled "name - artist", and not in
            // the main player.
            var video = new Music { PicId = "local", Url = "/tmp/clip.mp4", Name = "片段", Artist = "某人" };
            Ui.Run(() =>
            {
                PlayList.Items.Add(video);
                PlayList.SelectedIndex = 0;
                Call("playList_ItemDoubleClick", PlayList, EventArgs.Empty);
            });
            Ui.WaitUntil(() => Application.OpenForms.OfType<FrmVideo>().Any());
            Ui.Run(() =>
            {
                var v = Application.OpenForms.OfType<FrmVideo>().Single();
                Assert.Equal("片段 - 某人", v.Text);
                Assert.Equal(video.Url, F<AxWMPLib.AxWindowsMediaPlayer>(v, "player").URL);
                v.Close();
            });
        }

        [Fact]
        public void Pause_ThenResume()
        {
            PlayFromGrid();
            // btnPause toggles: the song is paused after the first click and playing again after
            // the second.
            Click("btnPause");
            Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, Ui.Run(() => frm.player.playState));
            Click("btnPause");
            Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, Ui.Run(() => frm.player.playState));
        }

        [Fact]
        public void PreviousAndNext_WrapAround()
        {
            // With three songs, next and previous wrap at both ends: 0→1, 1→0, 0→2 past the start,
            // then 2→0 past the end.
            var list = PlayList3();
            Click("btnNext");
            WaitPlaying(m => m.Equals(list[1]));
            Click("btnPre");
            WaitPlaying(m => m.Equals(list[0]));
            Click("btnPre");
            WaitPlaying(m => m.Equals(list[2]));
            Click("btnNext");
            WaitPlaying(m => m.Equals(list[0]));
        }

        [Theory]
        [InlineData(PlayMode.顺序播放, 0, 1)]
        [InlineData(PlayMode.列表循环, 2, 0)]
        [InlineData(PlayMode.单曲循环, 1, 1)]
        [InlineData(PlayMode.随机播放, 1, -1)]
        public void EndOfSong_FollowsThePlayMode(PlayMode mode, int from, int next)
        {
            var list = PlayList3(from);
            // The menu item is named after the mode, e.g. 列表循环ToolStripMenuItem.
            Ui.Run(() => Press(frm, mode + "ToolStripMenuItem"));
            Assert.Equal(mode, frm.Mode);
            // 178.8 s is 1.2 s before the end of the 180 s song, and the song that follows must
            // restart below 3 s: 顺序播放 goes from 0 to 1, 列表循环 wraps from 2 to 0, 单曲循环 repeats 1,
            // and 随机播放 (next -1) accepts any song of the list.
            Ui.Run(() => frm.Duration = 178.8);
            // At the end the next song (looping one song, the same one; shuffling, one of the list) plays on from the
            // beginning; the player alone would stop there.
            Ui.WaitUntil(() => frm.Duration < 3 && frm.player.playState == WMPLib.WMPPlayState.wmppsPlaying
                && (next < 0 ? list.Contains(frm.CurrentMusic) : frm.CurrentMusic.Equals(list[next])));
        }

        [Fact]
        public void Seek_AndVolume()
        {
            PlayFromGrid();
            Ui.Run(() =>
            {
                var bar = Get<TrackBar>("trcDur");
                Assert.Equal(180, bar.Maximum);
                bar.Value = 60;
                // The seek happens in the mouse-up handler, which is called after Value is set to
                // 60 of 180.
                frm.trcDur_MouseUp(bar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
            Assert.InRange(Position, 60, 62);
            // The volume bar sets the player's volume and also stores it in 音量.
            Ui.Run(() => Get<TrackBar>("trcVol").Value = 20);
            Assert.Equal(20, Ui.Run(() => frm.player.settings.volume));
            Assert.Equal(20, Settings.Default.音量);
        }

        [Fact]
        public void Lyric_FollowsThePlayAndSeeksOnClick()
        {
            PlayFromGrid();
            // At 15 s the line starting at 14.50, 吹过海边的小镇, is index 2 in both the main and the
            // mini lyric views.
            Ui.Run(() => frm.Duration = 15);
            Ui.WaitUntil(() => Get<ListBox>("lrcView").SelectedIndex == 2 && frm.MiniPlayer.lrcView.SelectedIndex == 2);
            Ui.Run(() =>
            {
                Get<ListBox>("lrcView").SelectedIndex = 3;
                frm.lrcView_ItemClick(Get<ListBox>("lrcView"), EventArgs.Empty);
            });
            Assert.InRange(Position, 21, 23);
            // Past the last line (27.5 s), the last line.
            Ui.Run(() => frm.Duration = 30);
            Ui.WaitUntil(() => Get<ListBox>("lrcView").SelectedIndex == 4 && frm.MiniPlayer.lrcView.SelectedIndex == 4);
        }

        [Fact]
        public void Refresh_ResolvesABrokenAddressAgain()
        {
            var m = PlayFromGrid();
            var url = m.Url;
            // The player and the song both get another address under /media/wy/; btnRefresh must
            // look the song up again and restore the original Url in both.
            Ui.Run(() => frm.player.URL = m.Url = StandIn.Address + "/media/wy/gone.mp3");
            Click("btnRefresh");
            Ui.WaitUntil(() => frm.player.URL == url && frm.CurrentMusic.Url == url);
        }

        [Fact]
        public void Favourite_TogglesTheSong()
        {
            var m = PlayFromGrid();
            // The main window's love button and the MiniPlayer's toggle the same Love flag and the
            // same lstLove entry.
            Call("btnLove_Click");
            Assert.True(m.Love);
            Assert.Contains(m, Ui.Run(() => frm.lstLove.Items.Cast<Music>().ToList()));
            Ui.Run(() => frm.MiniPlayer.btnLove.PerformClick());
            Assert.False(m.Love);
            Assert.Empty(Ui.Run(() => frm.lstLove.Items.Cast<Music>().ToList()));
        }

        [Fact]
        public void MiniPlayer_ShowsTheSongAndDrivesThePlayer()
        {
            PlayFromGrid();
            Ui.Run(() =>
            {
                var mini = frm.MiniPlayer;
                Assert.True(mini.Visible);
                // The mini player shows the title and artist joined with "\n".
                Assert.Equal("去年夏天\n王小明", mini.lblInfo.Text);
                mini.btnPause.PerformClick();
                Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, frm.player.playState);
                mini.trcDur.Value = 90;
                // Its seek works like the main window's: 90 on its bar puts the player at 90–91 s.
                On(mini, "trcDur_MouseUp", mini.trcDur, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.InRange(frm.Duration, 90, 91);
                // Closing the mini player hides it and unchecks chk迷你播放器 in the main window.
                mini.Close();
                Assert.False(mini.Visible);
                Assert.False(frm.chk迷你播放器.Checked);
            });
        }
    }
}
