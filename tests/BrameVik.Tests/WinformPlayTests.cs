/*
 * Drives the main player form through the playback features and checks what the user would see:
 * lists, lyrics, cover, play state, menus, clipboard and saved files. Each test starts from a song
 * played from the search grid or from the 夏日歌单 tile, then invokes handlers by name through Call
 * and reads controls through Get and Items on the UI thread via Ui.Run. Work the form finishes
 * later, such as loading a cover or resolving a song, is awaited with Ui.WaitUntil or WaitPlaying
 * rather than asserted at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrameVik.Model;
using BrameVik.Winform;
using Xunit;

namespace BrameVik.Tests
{
    public class WinformPlayTests : WinformBase
    {
        [Fact]
        public void Play_FromGrid_SetsLyricCoverListsAndHistory_UnplayableGoesToErrors()
        {
            var m = PlayFromGrid();
            Assert.EndsWith("去年夏天 / 王小明", m.GetLrc().Words[0].Text);
            // The lyric view holds one item per parsed lyric line, so both counts must match.
            Assert.Equal(m.GetLrc().Words.Count, Ui.Run(() => Get<ListBox>("lrcView").Items.Count));
            Assert.Equal(m.ToString(), Ui.Run(() => Get<Label>("lblInfo").Text));
            Assert.Equal(new[] { m }, Items("playList"));
            Assert.Equal(new[] { m }, Items("lstHistory"));
            // The cover loads after playback starts, so the test waits for an image whose width is
            // not 32 before clicking it.
            Ui.WaitUntil(() => Get<PictureBox>("picMusic").BackgroundImage.Width != 32);
            Call("picMusic_Click");
            Assert.Equal("正在播放", Ui.Run(() => Get<TabControl>("tabControl").SelectedTab.Text));

            // Id 999 is not the id the form ends up playing, so a song is found by name and the
            // played entry carries another id.
            var moved = new Music { Source = "wy", Id = "999", Name = "晴空", Artist = "王小明" };
            Ui.Run(() => { frm.playList.Items.Add(moved); frm.playList.SelectedItem = moved; });
            Call("playList_ItemDoubleClick", frm.playList, EventArgs.Empty);
            var found = WaitPlaying(x => x.Name == "晴空");
            Assert.NotEqual("999", found.Id);

            var bad = new Music { Source = "wy", Id = "998", Name = "无此歌", Artist = "无名氏" };
            Ui.Run(() => { frm.playList.Items.Add(bad); frm.playList.SelectedItem = bad; });
            Call("playList_ItemDoubleClick", frm.playList, EventArgs.Empty);
            // A song that cannot be resolved lands in the error list and leaves the previous song
            // as the current one.
            Ui.WaitUntil(() => Get<ListBox>("lstError").Items.Contains(bad));
            Assert.Equal(found, Current);
        }

        /// <summary>Fills the play list with the songs of the 夏日歌单 tile and plays the first.</summary>
        Music[] PlayList3()
        {
            var list = Searched("btnSearchCollection", Get<PictureBox>("pictureBox7"), EventArgs.Empty).ToArray();
            Call("批量添加到播放列表_Click");
            Ui.Run(() => frm.playList.SelectedIndex = 0);
            Call("playList_ItemDoubleClick", frm.playList, EventArgs.Empty);
            // The tile yields three songs, so list[0] to list[2] cover the whole play list in the
            // tests below.
            WaitPlaying(x => x.Equals(list[0]));
            return list;
        }

        void EndOfSong() => Ui.Run(() =>
        {
            // Setting the position half a second before the media's length makes the next tick
            // handle the song as finished, so the play mode picks what comes next.
            frm.Duration = frm.player.currentMedia.duration - 0.5;
            Call("tmrPlayer_Tick");
        });

        void Mode(string item) => Call("播放模式ToolStripMenuItem_Click", Get<ToolStripMenuItem>(item), EventArgs.Empty);

        [Fact]
        public void PauseNextPrevious_PlayModesAtTheEnd_FastSwitching()
        {
            var list = PlayList3();
            Call("btnPause_Click");
            Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, Ui.Run(() => frm.player.playState));
            Call("btnPause_Click");
            Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, Ui.Run(() => frm.player.playState));

            // The mini player's Next button moves the main form's play list on as well.
            CallOn(frm.MiniPlayer, "btnNext_Click");
            WaitPlaying(x => x.Equals(list[1]));
            Call("btnPre_Click");
            WaitPlaying(x => x.Equals(list[0]));
            // Previous from the first of three songs wraps to the last: index 0 goes to index 2.
            Call("btnPre_Click");
            WaitPlaying(x => x.Equals(list[2]));

            Mode("列表循环ToolStripMenuItem");
            Assert.Equal(PlayMode.列表循环, Ui.Run(() => frm.Mode));
            // In list loop mode the end of list[2] wraps back to list[0].
            EndOfSong();
            WaitPlaying(x => x.Equals(list[0]));
            Mode("顺序播放ToolStripMenuItem");
            // In sequential mode the end of list[0] moves on to list[1].
            EndOfSong();
            WaitPlaying(x => x.Equals(list[1]));
            Mode("单曲循环ToolStripMenuItem");
            EndOfSong();
            // In single-song loop mode the same song restarts, so the position drops back under
            // one second.
            Assert.True(Ui.Run(() => frm.Duration) < 1);
            Assert.Equal(list[1], Current);

            // With quick-switch debug mode and a 1.5 s interval, a tick at 1 s keeps the song and
            // a tick at 2 s moves on to list[2].
            Ui.Run(() => { UserSettings.Current.快速切歌调试模式 = true; UserSettings.Current.快速切歌间隔 = 1.5; frm.Duration = 1; });
            Call("tmrPlayer_Tick");
            Assert.Equal(list[1], Current);
            Ui.Run(() => frm.Duration = 2);
            Call("tmrPlayer_Tick");
            WaitPlaying(x => x.Equals(list[2]));
        }

        [Fact]
        public void SeekVolume_LyricSyncClickAndDrawing()
        {
            PlayFromGrid();
            var trc = Get<TrackBar>("trcDur");
            Ui.Run(() => trc.Value = 30);
            // The seek happens on mouse-up; playback keeps running, so the position is checked as
            // a range from 30 to 31 s.
            Call("trcDur_MouseUp", trc, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.InRange(Ui.Run(() => frm.Duration), 30, 31);
            // Moving the volume bar sets both the player volume and the saved user setting.
            Ui.Run(() => Get<TrackBar>("trcVol").Value = 70);
            Assert.Equal(70, Ui.Run(() => frm.player.settings.volume));
            Assert.Equal(70, UserSettings.Current.音量);

            var lrc = Get<ListBox>("lrcView");
            Ui.Run(() => { frm.Duration = 9; Call("tmrLrc_Tick"); });
            Assert.Equal(1, Ui.Run(() => lrc.SelectedIndex));
            Ui.Run(() => lrc.SelectedIndex = 3);
            Call("lrcView_ItemClick", lrc, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.InRange(Ui.Run(() => frm.Duration), 21, 21.5);

            Assert.True(Blue(3));
            Assert.False(Blue(2));
            // Past the last line (27.5 s), the last line.
            Ui.Run(() => { frm.Duration = 30; Call("tmrLrc_Tick"); });
            // The main lyric view and the mini player's lyric view stay on the same line.
            Assert.Equal((4, 4), Ui.Run(() => (lrc.SelectedIndex, frm.MiniPlayer.lrcView.SelectedIndex)));
        }

        /// <summary>Draws lyric line i into a bitmap and tells whether it came out in the highlight colour.</summary>
        bool Blue(int i) => Ui.Run(() =>
        {
            // The bitmap is 400 by 31, the same size as the item rectangle passed to the draw
            // handler.
            using (var bmp = new Bitmap(400, 31))
            using (var g = Graphics.FromImage(bmp))
            {
                var lrc = Get<ListBox>("lrcView");
                Call("lrcView_DrawItem", lrc, new DrawItemEventArgs(g, lrc.Font, new Rectangle(0, 0, 400, 31), i, DrawItemState.None));
                bool blue = false;
                for (int x = 0; x < 400; x++)
                    for (int y = 0; y < 31; y++)
                    {
                        var c = bmp.GetPixel(x, y);
                        // A pixel counts as blue when its blue channel is more than 80 above its
                        // red one; a single such pixel is enough.
                        blue |= c.B > c.R + 80;
                    }
                return blue;
            }
        });

        [Fact]
        public void LoveRefresh_PlayMenus()
        {
            var m = PlayFromGrid();
            Call("btnLove_Click");
            Assert.True(Current.Love);
            Assert.Equal(new[] { m }, Items("lstLove"));
            // A second click on the love button undoes the first and empties the love list again.
            Call("btnLove_Click");
            Assert.Empty(Items("lstLove"));

            // With the URL cleared, refresh must fetch the address again for the same song.
            Ui.Run(() => frm.CurrentMusic.Url = null);
            Call("刷新toolStripMenuItem_Click");
            WaitPlaying(x => x.Equals(m) && x.Url != null);

            Call("btnPlayMenu_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(Ui.Run(() => frm.menuPlay.Visible));
            Assert.Equal(4, Ui.Run(() => Get<ToolStripMenuItem>("播放模式ToolStripMenuItem").DropDownItems.Count));
            Ui.Run(() => frm.menuPlay.Close());
            Call("btnPlayMode_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(4, Ui.Run(() => frm.menuPlayMode.Items.Count));
            Ui.Run(() => frm.menuPlayMode.Close());
        }

        [Fact]
        public void Lyric_ImportSaveCopy_Address_QrCode_EditorHandsBack()
        {
            var m = PlayFromGrid();
            Directory.CreateDirectory(dir);
            var lrcFile = Path.Combine(dir, "a.lrc");
            // Two timed lines, so the import should leave exactly two items in the lyric view.
            File.WriteAllText(lrcFile, "[00:01.00]第一句\n[00:05.00]第二句\n");
            FileDialog(() => Call("导入歌词toolStripMenuItem_Click"), lrcFile);
            Assert.Equal(2, Ui.Run(() => Get<ListBox>("lrcView").Items.Count));
            Assert.Contains("第二句", Current.Lrc);

            var saved = Path.Combine(dir, "b.lrc");
            FileDialog(() => Call("保存歌词ToolStripMenuItem_Click"), saved);
            Assert.Contains("[00:05.00]第二句", File.ReadAllText(saved));

            Call("复制歌曲地址ToolStripMenuItem_Click");
            Assert.Equal(m.Url, Ui.Run(() => Clipboard.GetText()));
            Call("复制歌曲信息ToolStripMenuItem_Click");
            Assert.Contains("夏日记忆", Ui.Run(() => Clipboard.GetText()));
            Call("tXTToolStripMenuItem_Click");
            // The TXT copy keeps only the lyric text, one line per entry, while the LRC copy keeps
            // the time tags.
            Assert.Equal("第一句" + Environment.NewLine + "第二句", Ui.Run(() => Clipboard.GetText()));
            Call("lRCToolStripMenuItem_Click");
            Assert.Contains("[00:01.00]第一句", Ui.Run(() => Clipboard.GetText()));

            var qr = Path.Combine(dir, "qr.jpg");
            FileDialog(() => Call("生成二维码ToolStripMenuItem_Click"), qr);
            // The QR code is saved as an image wider than 100 pixels.
            using (var img = Image.FromFile(qr))
                Assert.True(img.Width > 100);

            Call("编辑歌词toolStripMenuItem_Click");
            var editor = Ui.Run(() => Application.OpenForms.OfType<FrmLrcEditor>().Single());
            Assert.Same(frm, editor.MyParent);
            // Deleting the first line in the editor and closing it hands the change back to the
            // main form, leaving one lyric line.
            Ui.Run(() => { Get<ListBox>(editor, "lrcView").SelectedIndex = 0; CallOn(editor, "删除ToolStripMenuItem_Click"); editor.Close(); });
            Assert.Equal(1, Ui.Run(() => Get<ListBox>("lrcView").Items.Count));
            Assert.DoesNotContain("第一句", Current.Lrc);
        }
    }
}
