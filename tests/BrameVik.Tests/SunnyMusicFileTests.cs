/*
 * Drives SunnyMusic's FrmMain through the SunnyMusicBase helpers and checks what reaches disk, the
 * clipboard and the window. The first class covers play-list order, the playlist.json and
 * love.json files written on close and read at start, batch and single downloads with lyric and
 * cover, lyric import and export, song files, QR codes and covers. The second covers settings,
 * theme, the update prompt, close-to-tray, the external tools and the lyric editor. Every test
 * starts from reset settings and its own empty folder, dir. Dialogs are answered through Modal and
 * FileDialog, and results of background work are checked inside Ui.WaitUntil conditions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrameVik.Model;
using SunnyMusic;
using Sunny.UI;
using Xunit;
using Settings = SunnyMusic.Properties.Settings;

namespace BrameVik.Tests
{
    /// <summary>SunnyMusic's lists, downloads and files (dialogs answered as the user would).</summary>
    public class SunnyMusicFileTests : SunnyMusicBase
    {
        /// <summary>
        /// Path of a list file that the app reads and the tests inspect, e.g. Json("love") is
        /// Application.StartupPath + "\love.json".
        /// </summary>
        string Json(string name) => Application.StartupPath + "\\" + name + ".json";

        static bool Has(string file, Func<string, bool> check)
        {
            // A file that is still being written can fail to open or decode; any exception makes
            // the check come out false instead of failing the test.
            try { return File.Exists(file) && check(file); }
            catch (Exception) { return false; }
        }

        [Fact]
        public void PlayList_UpDownRemove()
        {
            // PlayList3 fills the list as [a, b, c] and plays a.
            var list = PlayList3();
            // ∧ ∨ × lie inside the list as designed (no font rescaling moves them out).
            Assert.True(Ui.Run(() =>
            {
                // The centre of btnRemove is given in panOrder's coordinates, so panOrder's offset
                // is added before the point is tested against the list's client rectangle.
                Control pan = Get<Control>("panOrder"), remove = Get<Control>("btnRemove");
                return PlayList.ClientRectangle.Contains(pan.Left + remove.Left + remove.Width / 2, pan.Top + remove.Top + remove.Height / 2);
            }));
            Ui.Run(() => PlayList.SelectedIndex = 1);
            // Index 1 moves up: [a, b, c] becomes [b, a, c], and the selection follows the song to
            // index 0.
            Click("btnUp");
            Assert.Equal(new[] { list[1], list[0], list[2] }, Ui.Run(() => PlayList.Items.Cast<Music>().ToArray()));
            Assert.Equal(0, Ui.Run(() => PlayList.SelectedIndex));
            // Two moves down carry the selected song b from index 0 to index 2: [b, a, c] → [a, b,
            // c] → [a, c, b].
            Click("btnDown");
            Click("btnDown");
            Assert.Equal(new[] { list[0], list[2], list[1] }, Ui.Run(() => PlayList.Items.Cast<Music>().ToArray()));
            // Remove drops the selected song, b at index 2, leaving [a, c].
            Click("btnRemove");
            Assert.Equal(new[] { list[0], list[2] }, Ui.Run(() => PlayList.Items.Cast<Music>().ToArray()));
        }

        [Fact]
        public void Lists_SavedOnCloseAndReadAtStart()
        {
            var list = PlayList3();
            // The handler loves the current song, list[0], so love.json will hold exactly that one
            // song.
            Call("btnLove_Click");
            var old = frm;
            // The MiniPlayer of each closed main window is disposed by hand, as
            // SunnyMusicBase.Dispose also does.
            Ui.Run(() => { frm.Close(); old.MiniPlayer.Dispose(); });
            // Closing wrote all three songs to playlist.json before the new window reads it back.
            Assert.Equal(3, Music.JsonToList(File.ReadAllText(Json("playlist"))).Count);
            Open();
            Assert.Equal(list, Ui.Run(() => PlayList.Items.Cast<Music>().ToList()));
            var love = Ui.Run(() => frm.lstLove.Items.Cast<Music>().Single());
            Assert.Equal(list[0], love);
            Assert.True(love.Love);

            // A list file that cannot be read is kept beside it before the close overwrites it.
            old = frm;
            Ui.Run(() => { frm.Close(); old.MiniPlayer.Dispose(); });
            // "[{" is written after the close, so the next window's Load meets a love.json it
            // cannot read.
            File.WriteAllText(Json("love"), "[{");
            Open();
            Ui.Run(() => frm.Close());
            // The second close rewrites love.json, so the unreadable content survives only in
            // love.json.bak.
            Assert.Equal("[{", File.ReadAllText(Json("love") + ".bak"));
            // The .bak lies under Application.StartupPath, which Dispose does not clean, so it is
            // removed here.
            File.Delete(Json("love") + ".bak");
        }

        [Fact]
        public void Batch_AddsLovesAndDownloads()
        {
            Search("去年夏天", "wy");
            // wy has three hits for 去年夏天, and the batch window reports that count in its title.
            Click("批量操作ToolStripMenuItem");
            var batch = Ui.Run(() => Application.OpenForms.OfType<FrmMultiple>().Single());
            Assert.Equal("共有3首歌", batch.Text);
            // All three actions run on the same batch window in one call, before the window is
            // closed.
            Ui.Run(() =>
            {
                Press(batch, "btnAdd");
                Press(batch, "btnLove");
                Press(batch, "btnDown");
                batch.Close();
            });
            Assert.Equal(3, Ui.Run(() => PlayList.Items.Count));
            Assert.Equal(3, Ui.Run(() => frm.lstLove.Items.Count));
            // Downloads are named "artist - title.mp3" under the download path, which the base
            // constructor set to dir.
            Ui.WaitUntil(() => File.Exists(Path.Combine(dir, "赵一鸣 - 去年夏天.mp3")) && File.Exists(Path.Combine(dir, "王小明 - 去年夏天.mp3")));
        }

        [Fact]
        public void Download_WithLyricAndCover_AndListenAndSave()
        {
            // The base constructor resets these settings, so enabling them here affects only this
            // test.
            Settings.Default.下载歌词 = true;
            Settings.Default.下载封面 = true;
            Search("去年夏天", "wy");
            Select(m => m.Album == "夏日记忆");
            Click("下载ToolStripMenuItem");
            // The stem has no extension; the .mp3, .lrc and .jpg files all share it.
            var file = Path.Combine(dir, "王小明 - 去年夏天");
            // Each file is checked once the background download has written it.
            Ui.WaitUntil(() => Has(file + ".mp3", f => File.ReadAllBytes(f).Length > 10000 && File.ReadAllText(f).StartsWith("ID3"))
                && Has(file + ".lrc", f => File.ReadAllText(f).Contains("[00:14.50]吹过海边的小镇"))
                && Has(file + ".jpg", f => { using (var img = Image.FromFile(f)) return img.Width == 120; }));

            // With the format "{2}({1})" a file is named title(artist), so the 夜行列车 row by 赵一鸣 is
            // saved as 去年夏天(赵一鸣).mp3.
            Settings.Default.文件命名格式 = "{2}({1})";
            // With 边听边存 checked, playing a song also saves it to the download folder, so the
            // second file needs no download menu.
            Ui.Run(() => Get<CheckBox>("chk边听边存").Checked = true);
            PlayFromGrid("夜行列车");
            Ui.WaitUntil(() => File.Exists(Path.Combine(dir, "去年夏天(赵一鸣).mp3")));
        }

        [Fact]
        public void Lyric_ImportSaveAndCopy()
        {
            PlayFromGrid();
            var lrc = Path.Combine(dir, "in.lrc");
            // Two timed lines, the second at 2.5 s, let the checks below see whether times survive
            // every export.
            File.WriteAllText(lrc, "[00:01.00]一\n[00:02.50]二\n");
            // Importing replaces both the shown lyric and the song's Lrc text.
            FileDialog(Get<FileDialog>("openLrc"), () => Press(frm, "导入歌词toolStripMenuItem"), lrc);
            Assert.Equal(new[] { "一", "二" }, Ui.Run(() => Get<ListBox>("lrcView").Items.Cast<LrcWord>().Select(w => w.Text).ToArray()));
            Assert.Contains("[00:02.50]二", Current.Lrc);

            // FilterIndex is 1-based: 1 saves LRC with its time tags, and 2, used below, saves
            // plain text with one lyric line per line.
            Ui.Run(() => Get<SaveFileDialog>("saveLrc").FilterIndex = 1);
            FileDialog(Get<FileDialog>("saveLrc"), () => Press(frm, "保存歌词ToolStripMenuItem"), Path.Combine(dir, "out.lrc"));
            Assert.Contains("[00:02.50]二", File.ReadAllText(Path.Combine(dir, "out.lrc")));
            Ui.Run(() => Get<SaveFileDialog>("saveLrc").FilterIndex = 2);
            FileDialog(Get<FileDialog>("saveLrc"), () => Press(frm, "保存歌词ToolStripMenuItem"), Path.Combine(dir, "out.txt"));
            Assert.Equal(new[] { "一", "二" }, File.ReadAllLines(Path.Combine(dir, "out.txt")));

            // The copy menus mirror the two save formats: LRC keeps the tags, and TXT joins the
            // texts with Environment.NewLine.
            Click("lRCToolStripMenuItem");
            Assert.Contains("[00:01.00]一", Ui.Run(() => Clipboard.GetText()));
            Click("tXTToolStripMenuItem");
            Assert.Equal("一" + Environment.NewLine + "二", Ui.Run(() => Clipboard.GetText()));
        }

        [Fact]
        public void CopyUrlAndInfo_AndQrCode()
        {
            var m = PlayFromGrid();
            Click("复制歌曲地址ToolStripMenuItem");
            // The copied address is exactly the resolved Url of the playing song.
            Assert.Equal(m.Url, Ui.Run(() => Clipboard.GetText()));
            Click("复制歌曲信息ToolStripMenuItem");
            // The info is title, artist and album joined with "\n", whatever the platform's
            // newline is.
            Assert.Equal("去年夏天\n王小明\n夏日记忆", Ui.Run(() => Clipboard.GetText()));
            var qr = Path.Combine(dir, "qr.jpg");
            // The song's QR code is saved through the savePic dialog; only its shape is checked,
            // square and wider than 100 px.
            FileDialog(Get<FileDialog>("savePic"), () => Press(frm, "生成二维码ToolStripMenuItem"), qr);
            using (var img = Image.FromFile(qr))
                Assert.True(img.Width == img.Height && img.Width > 100);
        }

        [Fact]
        public void SongFile_SaveOpenAndStartWith()
        {
            // Before any song there is nothing to save: no dialog, no error.
            Click("保存ToolStripMenuItem");
            var m = PlayFromGrid();
            var song = Path.Combine(dir, "a.song");
            // The file is saved while the 夏日记忆 song plays; another row is then played, so opening
            // the file has to switch back.
            FileDialog(Get<FileDialog>("saveMusic"), () => Press(frm, "保存ToolStripMenuItem"), song);
            PlayFromGrid("夜行列车");
            FileDialog(Get<FileDialog>("openMusic"), () => Press(frm, "打开ToolStripMenuItem"), song);
            // Opening the .song file plays the saved song again, compared through Music.Equals.
            WaitPlaying(x => x.Equals(m));

            // Program.Main hands a song file given on the command line to FrmMain.
            var started = Ui.Run(() => new FrmMain(Music.FromFile(song)));
            Ui.Run(() =>
            {
                Assert.Equal(m, started.CurrentMusic);
                started.MiniPlayer.Dispose();
                started.Dispose();
            });
        }

        [Fact]
        public void Cover_ChosenFromAFileAndSaved()
        {
            PlayFromGrid();
            // No picture is listed in the dialog's folder: Mono's file dialog can deadlock drawing thumbnails.
            var png = Path.Combine(dir, "c.cover");
            using (var b = new Bitmap(40, 40)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var pic = Get<PictureBox>("picAlbum");
            // The downloaded 120 px cover must be in place first, so the 40 px check below can
            // only pass through the chosen file.
            Ui.WaitUntil(() => pic.BackgroundImage.Width == 120);
            // A left-button mouse-up on the cover opens openPic, and the chosen file becomes both
            // the shown picture and Current.PicUrl.
            FileDialog(Get<FileDialog>("openPic"), () => On(frm, "picAlbum_MouseUp", pic, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), png);
            Assert.Equal(40, Ui.Run(() => pic.BackgroundImage.Width));
            Assert.Equal(png, Current.PicUrl);
            var jpg = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "out")).FullName, "c.jpg");
            // A right-button mouse-up opens savePic instead, and the shown 40 px picture is
            // written as a JPEG into a new out folder.
            FileDialog(Get<FileDialog>("savePic"), () => On(frm, "picAlbum_MouseUp", pic, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)), jpg);
            using (var img = Image.FromFile(jpg))
                Assert.Equal(40, img.Width);
        }
    }

    /// <summary>SunnyMusic's settings, theme, update check, close prompt, tools and lyric editor.</summary>
    public class SunnyMusicSettingsTests : SunnyMusicBase
    {
        [Fact]
        public void Settings_ApplyAndReadAtStart()
        {
            var path = Path.Combine(dir, "down");
            Ui.Run(() =>
            {
                // The values are only typed into the controls; they take effect through btn应用.
                Get<Control>("txtNum").Text = "2";
                Get<Control>("txtPath").Text = path;
                Get<CheckBox>("chk总在最前").Checked = true;
            });
            Click("btn应用");
            // 每页显示数量 limits one page of results, so searching 王小明 on wy now returns 2 rows.
            Assert.Equal(2, Settings.Default.每页显示数量);
            Assert.Equal(path, MusicHelper.Path);
            Assert.True(Ui.Run(() => frm.TopMost));
            Assert.Equal(2, Search("王小明", "wy").Count);

            var old = frm;
            // Reopening checks that the saved settings are read back into the controls and the
            // window.
            Ui.Run(() => { frm.Close(); old.MiniPlayer.Dispose(); });
            Open();
            Assert.Equal("2", Ui.Run(() => Get<Control>("txtNum").Text));
            Assert.True(Ui.Run(() => frm.TopMost));
        }

        [Fact]
        public void Theme_OnBothWindows()
        {
            // Changing the combo's selection alone restyles both the main window and its
            // MiniPlayer.
            Ui.Run(() => Get<ComboBox>("cbo主题").SelectedItem = UIStyle.Green);
            Assert.Equal(UIStyle.Green, Ui.Run(() => frm.Style));
            Assert.Equal(UIStyle.Green, Ui.Run(() => frm.MiniPlayer.Style));
        }

        void AnswerUpdate(Form d)
        {
            var up = Assert.IsType<Update.FrmUpdate>(d);
            Assert.Equal("1.2.0", up.Newest.Version);
            Assert.Equal("1.0.0.7", up.Current.Version);
            up.DialogResult = DialogResult.No;
        }

        [Fact]
        public void UpdateCheck_AtStartAndByButton()
        {
            Modal(() => Press(frm, "btn检查更新"), AnswerUpdate);

            // 检查更新 must be saved, because a new FrmMain reads the stored settings in its Load.
            Settings.Default.检查更新 = true;
            Settings.Default.Save();
            FrmMain second = null;
            // Both creating and showing the window run inside Modal, because the start-up check
            // opens the update dialog while the window is being shown.
            Modal(() => { second = new FrmMain(); second.Show(); }, AnswerUpdate);
            Ui.Run(() => { second.MiniPlayer.Dispose(); second.Dispose(); });
        }

        [Fact]
        public void Close_PromptsThenGoesToTheTray()
        {
            // The close prompt is answered with the tray and with never asking again, and both
            // choices must end up in the settings.
            Settings.Default.退出显示提示 = true;
            Modal(() => frm.Close(), d =>
            {
                var c = (FrmClose)d;
                c.rdo最小化托盘.Checked = true;
                c.chk不再提示.Checked = true;
                Press(c, "btnOk");
            });
            // The window is hidden, not disposed, and the tray icon stays.
            Assert.False(Ui.Run(() => frm.IsDisposed || frm.Visible));
            Assert.True(Ui.Run(() => frm.notify.Visible));
            Assert.False(Settings.Default.退出显示提示);
            Assert.True(Settings.Default.退出到托盘);

            // The tray menu brings the window back; with 退出到托盘 now stored, the next close hides it
            // again without a prompt.
            Click("显示隐藏主界面ToolStripMenuItem");
            Assert.True(Ui.Run(() => frm.Visible));
            Ui.Run(() => frm.Close());
            Assert.False(Ui.Run(() => frm.IsDisposed || frm.Visible));

            // With the tray choice off, closing disposes the window and hides the tray icon.
            Settings.Default.退出到托盘 = false;
            Ui.Run(() => frm.Close());
            Assert.True(Ui.Run(() => frm.IsDisposed));
            Assert.False(Ui.Run(() => frm.notify.Visible));
        }

        /// <summary>Puts recording wrappers around the stubs/bin stand-ins first on PATH; returns what they were asked.</summary>
        Func<string> StandInPrograms()
        {
            // Walks up from the test binaries to the first folder that holds stubs/bin.
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(bin, "stubs", "bin"))) bin = Path.GetDirectoryName(bin);
            bin = Path.Combine(bin, "stubs", "bin");
            var log = Path.Combine(dir, "programs.log");
            // Each wrapper is a shell script named like a program the app starts; it runs the
            // matching stub with the same arguments and appends the stub's output to programs.log.
            foreach (var p in new[] { "notepad", "KgHelper.exe", "explorer.exe" })
            {
                File.WriteAllText(Path.Combine(dir, p), $"#!/bin/sh\n'{bin}/{p}' \"$@\" >> '{log}'\n");
                System.Diagnostics.Process.Start("chmod", $"+x '{Path.Combine(dir, p)}'").WaitForExit();
            }
            // dir goes first on PATH, so the wrappers are found before any program of the same
            // name; restore puts the old PATH back.
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            restore = () => Environment.SetEnvironmentVariable("PATH", path);
            // Before any program has run, the log does not exist and reads as empty.
            return () => File.Exists(log) ? File.ReadAllText(log) : "";
        }

        Action restore;

        [Fact]
        public void Tools_KgHelperFolderAndListEditing()
        {
            var log = StandInPrograms();
            try
            {
                // The path contains a space and must still reach KgHelper.exe as one argument,
                // which the log line shows whole.
                Ui.Run(() => Get<Control>("txtKgHelperPath").Text = "/tmp/歌 单.txt");
                Click("btnKgHelperLaunch");
                Ui.WaitUntil(() => log().Contains("KgHelper.exe: /tmp/歌 单.txt"));
                // The folder button opens the download folder, dir, through explorer.exe.
                Click("btn打开目录");
                Ui.WaitUntil(() => log().Contains("explorer.exe: " + dir));

                var list = PlayList3();
                // The list editor is notepad on playlist.json. By the time it opens, the
                // three-song list has been written, and whatever the file holds when the dialog is
                // confirmed becomes the play list.
                Modal(() => Press(frm, "btn管理播放列表"), d =>
                {
                    // The user edits the list in the editor, then confirms.
                    Assert.Equal(3, Music.JsonToList(File.ReadAllText(Application.StartupPath + "\\playlist.json")).Count);
                    File.WriteAllText(Application.StartupPath + "\\playlist.json", Music.ListToJson(list.Take(1).ToList()));
                    ((Button)d.AcceptButton).PerformClick();
                });
                Assert.Contains("notepad: ", log());
                Assert.Contains("playlist.json", log());
                Assert.Equal(new[] { list[0] }, Ui.Run(() => PlayList.Items.Cast<Music>().ToArray()));
            }
            finally
            {
                // restore is set by StandInPrograms and puts PATH back even when an assertion
                // fails.
                restore();
            }
        }

        [Fact]
        public void LrcEditor_NewLoadTimeSaveAndOpen()
        {
            // The editor is opened on its own, without a song from the main window.
            var ed = Ui.Run(() => { var e = new FrmLrcEditor(); e.Show(); return e; });
            var words = F<ListBox>(ed, "lrcView");
            var player = F<AxWMPLib.AxWindowsMediaPlayer>(ed, "player");
            // The new-lyric dialog takes one line of text per lyric line.
            Modal(() => Press(ed, "新建NToolStripMenuItem"), d => { F<TextBox>(d, "txtText").Text = "一\r\n二\r\n三"; Press(d, "btnOk"); });
            Assert.Equal(new[] { "一", "二", "三" }, Ui.Run(() => words.Items.Cast<LrcWord>().Select(w => w.Text).ToArray()));
            // OK replaces the selected line.
            Ui.Run(() =>
            {
                words.SelectedIndex = 1;
                F<Control>(ed, "txtCurrentWord").Text = "[00:02.00]二";
                Press(ed, "btnOk");
                Assert.Equal((2.0, 1), (((LrcWord)words.Items[1]).Time, words.SelectedIndex));
                words.SelectedIndex = 0;
            });

            var url = StandIn.Address + "/media/wy/1001.mp3";
            // The music dialog takes an address, and loading it sets the editor's player URL.
            Modal(() => Press(ed, "加载音乐MToolStripMenuItem"), d => { ((SunnyMusic.LrcEditor.MusicDialog)d).txtUrl.Text = url; Press(d, "btnOk"); });
            Assert.Equal(url, Ui.Run(() => player.URL));
            Ui.Run(() =>
            {
                player.Ctlcontrols.currentPosition = 12;
                Press(ed, "下一句ToolStripMenuItem");
                Assert.InRange(((LrcWord)words.Items[1]).Time, 12, 13);
            });

            var lrc = Path.Combine(dir, "e.lrc");
            Ui.Run(() => F<SaveFileDialog>(ed, "saveLrc").FilterIndex = 1);
            // Saving as LRC writes the stamped time as [00:12.xx], while FilterIndex 2 below
            // writes the texts alone.
            FileDialog(F<FileDialog>(ed, "saveLrc"), () => Press(ed, "另存为SToolStripMenuItem"), lrc);
            Assert.Matches(@"\[00:12\.\d\d\]二", File.ReadAllText(lrc));
            Ui.Run(() => F<SaveFileDialog>(ed, "saveLrc").FilterIndex = 2);
            FileDialog(F<FileDialog>(ed, "saveLrc"), () => Press(ed, "另存为SToolStripMenuItem"), Path.Combine(dir, "e.txt"));
            Assert.Equal(new[] { "一", "二", "三" }, File.ReadAllLines(Path.Combine(dir, "e.txt")));

            // In a file with an [ar:] tag, the tag goes to txtAr and only the timed line becomes a
            // word.
            File.WriteAllText(lrc, "[ar:某人]\n[00:05.00]x\n");
            FileDialog(F<FileDialog>(ed, "openLrc"), () => Press(ed, "打开OToolStripMenuItem"), lrc);
            Ui.Run(() =>
            {
                Assert.Equal("x", ((LrcWord)words.Items.Cast<LrcWord>().Single()).Text);
                Assert.Equal("某人", F<Control>(ed, "txtAr").Text);
                ed.Close();
            });
        }

        [Fact]
        public void LrcEditor_HandsTheTimedLyricBackOnClose()
        {
            // 编辑歌词 opens FrmLrcEditor on the playing song and pauses the main player.
            PlayFromGrid();
            Click("编辑歌词toolStripMenuItem");
            Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, Ui.Run(() => frm.player.playState));
            Ui.Run(() =>
            {
                var ed = Application.OpenForms.OfType<FrmLrcEditor>().Single();
                F<AxWMPLib.AxWindowsMediaPlayer>(ed, "player").Ctlcontrols.currentPosition = 3;
                F<ListBox>(ed, "lrcView").SelectedIndex = 1;
                ed.Close();
            });
            Assert.Matches(@"\[00:03\.\d\d\]还记得去年夏天的风", Current.Lrc);
            Assert.InRange(Ui.Run(() => ((LrcWord)Get<ListBox>("lrcView").Items[1]).Time), 3, 4);
        }
    }
}
