/*
 * Exercises the lists on the tabMyMusic pages through the main form frm. It covers moving,
 * removing and clearing items on the selected page, export and import, editing a list file with an
 * outside program, and saving lists on close and loading them at start. It also covers downloads
 * governed by UserSettings and the tray icon. Fill adds songs built by Song, and Ids reads back
 * their ids, so every check compares lists by Id.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameVik.Model;
using BrameVik.Winform;
using Xunit;

namespace BrameVik.Tests
{
    public class WinformListTests : WinformBase
    {
        static Music Song(string id) => new Music { Source = "wy", Id = id, Name = "歌" + id, Artist = "某人" };

        /// <summary>
        /// The tests use page 0 for playList, 1 for lstLove, 2 for lstHistory and 4 for lstError.
        /// </summary>
        void Page(int i) => Ui.Run(() => Get<TabControl>("tabMyMusic").SelectedIndex = i);

        void Fill(string list, params string[] ids) => Ui.Run(() =>
        {
            foreach (var id in ids) Get<ListBox>(list).Items.Add(Song(id));
        });

        string[] Ids(string list) => Items(list).Select(m => m.Id).ToArray();

        [Fact]
        public void MyMusic_UpDownRemoveClear_ActOnTheSelectedPage()
        {
            Fill("playList", "1", "2", "3");
            Fill("lstLove", "7", "8");
            Ui.Run(() => frm.playList.SelectedIndex = 1);
            Call("btnUp_Click");
            // Up moves the selected 2 from index 1 to 0, and the selection follows it. Two Down
            // presses then carry it to the end: 2,1,3 becomes 1,2,3 and then 1,3,2, and Remove
            // takes that 2.
            Assert.Equal(new[] { "2", "1", "3" }, Ids("playList"));
            Call("btnDown_Click");
            Call("btnDown_Click");
            Assert.Equal(new[] { "1", "3", "2" }, Ids("playList"));
            Call("btnRemove_Click");
            Assert.Equal(new[] { "1", "3" }, Ids("playList"));

            Page(1);
            Ui.Run(() => frm.lstLove.SelectedIndex = 0);
            Call("btnRemove_Click");
            Assert.Equal(new[] { "8" }, Ids("lstLove"));
            Modal("btnClear_Click", d => Press(d, "确定"));
            Assert.Empty(Ids("lstLove"));
            Assert.Equal(2, Ids("playList").Length);
        }

        [Fact]
        public void MyMusic_ExportImport_AdvancedEditReloadsAfterConfirm()
        {
            Fill("lstHistory", "4", "5");
            Page(2);
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "h.json");
            // FileDialog answers the file dialog with this path, so history exported from page 2
            // is imported into lstError on page 4.
            FileDialog(() => Call("btnExport_Click"), file);
            Page(4);
            FileDialog(() => Call("btnImport_Click"), file);
            Assert.Equal(new[] { "4", "5" }, Ids("lstError"));

            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "BrameVik.sln"))) root = root.Parent;
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root.FullName, "stubs", "bin") + ":" + path);
            try
            {
                Modal("btnAdvancedEdit_Click", d =>
                {
                    // While the edit dialog is open, the list file holds the list's JSON; the
                    // callback rewrites it, and confirming reloads lstError from the file.
                    Assert.Equal(Music.ListToJson(Items("lstError")), File.ReadAllText(ListFile("error")));
                    File.WriteAllText(ListFile("error"), Music.ListToJson(new[] { Song("9") }.ToList()));
                    Press(d, "确定");
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(new[] { "9" }, Ids("lstError"));
        }

        [Fact]
        public void Lists_SavedOnClose_LoadedAtStart_AutoPlay()
        {
            var m = PlayFromGrid();
            Fill("lstLove", "2");
            Fill("lstError", "3");
            Ui.Run(() => { Get<CheckBox>("chk自动播放").Checked = true; frm.Close(); });
            Assert.All(ListNames, n => Assert.True(File.Exists(ListFile(n))));
            Assert.True(File.Exists(UserSettings.FileName));
            Open();
            Assert.Equal(new[] { m.Id }, Ids("playList"));
            // After reopening, the played song must be first in history, and with chk自动播放 checked
            // it starts playing again.
            Assert.Equal(new[] { m.Id }, Ids("lstHistory").Take(1));
            Assert.Equal(new[] { "2" }, Ids("lstLove"));
            Assert.Equal(new[] { "3" }, Ids("lstError"));
            WaitPlaying(x => x.Equals(m));

            // A list file that cannot be read is kept beside it before the close overwrites it.
            Ui.Run(() => frm.Close());
            File.WriteAllText(ListFile("love"), "[{");
            Open();
            Ui.Run(() => frm.Close());
            // The unreadable text is kept unchanged in a .bak beside the list file; it is then
            // deleted so later runs start without it.
            Assert.Equal("[{", File.ReadAllText(ListFile("love") + ".bak"));
            File.Delete(ListFile("love") + ".bak");
        }

        [Fact]
        public void Download_OnlyWhenEnabled_WithLyricAndCover_ListenAndSave()
        {
            PlayFromGrid();
            Call("btnDownload_Click");
            Assert.Contains(Tips(), t => t.Contains("启用下载"));
            // With 启用下载 off, downloading only shows a tip and creates no folder.
            Assert.False(Directory.Exists(dir));

            Ui.Run(() =>
            {
                var s = UserSettings.Current;
                s.启用下载 = s.下载歌词 = s.下载封面 = true;
            });
            Call("btnDownload_Click");
            // With 启用下载, 下载歌词 and 下载封面 on, three files share the base name 王小明 - 去年夏天.
            Ui.WaitUntil(() => Directory.Exists(dir) && Directory.GetFiles(dir, "王小明 - 去年夏天.*").Length == 3);
            Assert.Contains("还记得去年夏天的风", File.ReadAllText(Path.Combine(dir, "王小明 - 去年夏天.lrc")));

            Ui.Run(() => { UserSettings.Current.边听边存 = true; UserSettings.Current.文件命名格式 = "{2}({1})"; });
            Select(m => m.Artist == "赵一鸣");
            Call("dgvMusic_MouseDoubleClick", Grid, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // The format {2}({1}) gives 去年夏天(赵一鸣) for this song, and with 边听边存 on it is saved
            // while it plays after the double-click.
            Ui.WaitUntil(() => File.Exists(Path.Combine(dir, "去年夏天(赵一鸣).mp3")));
        }

        [Fact]
        public void Tray_ShowHide_CloseToTrayOrAskFirst()
        {
            // A double-click on the tray icon comes as a click (which hides) and a double-click (nothing more).
            foreach (var e in new[] { "OnMouseClick", "OnMouseDoubleClick" })
                Ui.Run(() => typeof(NotifyIcon).GetMethod(e, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm.notify, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }));
            // The clicks above are raised through NotifyIcon's non-public methods by reflection,
            // and together they must leave the form hidden.
            Assert.False(Ui.Run(() => frm.Visible));
            Ui.Run(() => Get<ToolStripMenuItem>("显示隐藏主界面ToolStripMenuItem").PerformClick());
            Assert.True(Ui.Run(() => frm.Visible));

            Ui.Run(() => { UserSettings.Current.退出到托盘 = true; frm.Close(); });
            // With 退出到托盘 on, Close only hides the form and does not dispose it.
            Assert.False(Ui.Run(() => frm.Visible || frm.IsDisposed));

            Ui.Run(() => { frm.Show(); UserSettings.Current.退出显示提示 = true; UserSettings.Current.退出到托盘 = false; });
            Modal(() => frm.Close(), d =>
            {
                var close = (FrmClose)d;
                close.rdo最小化托盘.Checked = true;
                close.chk不再提示.Checked = true;
                Press(d, "确定");
            });
            // Choosing the tray option with chk不再提示 checked hides the form and saves both choices.
            Assert.False(Ui.Run(() => frm.Visible || frm.IsDisposed));
            Assert.False(UserSettings.Current.退出显示提示);
            Assert.True(UserSettings.Current.退出到托盘);

            Ui.Run(() => { UserSettings.Current.退出到托盘 = false; frm.Close(); });
            // Without the tray option, Close disposes the form and hides the tray icon.
            Assert.True(Ui.Run(() => frm.IsDisposed && !frm.notify.Visible));
        }
    }
}
