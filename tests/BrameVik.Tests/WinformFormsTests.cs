/*
 * Drives the main form frm from WinformBase through its dialogs: settings, FrmAdvanced with online
 * mode and the server test, the welcome, about and update windows, FrmEx error reports, text to
 * speech, and the lyric editor. Form code runs on the UI thread inside Ui.Run while the test waits
 * on a pool thread. Handlers are invoked by name with Call. Dialogs are either answered in a Modal
 * callback or left open by Dialog for later steps and then shut with Close.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrameVik.BLLEX;
using BrameVik.Model;
using BrameVik.Winform;
using Sunny.UI;
using Xunit;

namespace BrameVik.Tests
{
    public class WinformFormsTests : WinformBase
    {
        [Fact]
        public void Settings_ApplySavesAndApplies_ThemeOpacityTopMostMiniPlayer()
        {
            Ui.Run(() =>
            {
                Get<Control>("txtNum").Text = "2";
                Get<Control>("txtSimilar").Text = "0.8";
                Get<CheckBox>("chk检查更新").Checked = true;
                Get<ComboBox>("cbo主题").SelectedItem = UIStyle.Red;
                Get<TrackBar>("trc不透明度").Value = 80;
                Get<CheckBox>("chk总在最前").Checked = true;
                frm.chk迷你播放器.Checked = true;
            });
            // Checked before btnOk, so the theme, top-most state and mini player must take effect
            // as soon as the controls change.
            Assert.True(Ui.Run(() => frm.Style == UIStyle.Red && frm.MiniPlayer.Style == UIStyle.Red && frm.TopMost && frm.MiniPlayer.Visible));
            // A trackbar value of 80 gives an opacity of 0.8, compared to two decimal places.
            Assert.Equal(0.8, Ui.Run(() => frm.Opacity), 2);
            Call("btnOk_Click");
            // Load is checked rather than Current, so the values must come back from what was
            // saved.
            var saved = UserSettings.Load();
            Assert.Equal(2, saved.每页显示数量);
            Assert.Equal(0.8, saved.重新查找精确度);
            Assert.True(saved.检查更新 && saved.总在最前 && saved.迷你播放器);
            Assert.Equal(UIStyle.Red, saved.主题);
            // With txtNum set to 2, a search returns two results.
            Assert.Equal(2, Search("去年夏天").Count);
        }

        FrmAdvanced Advanced(Action<FrmAdvanced> answer) => (FrmAdvanced)Modal("btnAdvanced_Click", d => answer((FrmAdvanced)d));

        [Fact]
        public void Advanced_OkApplyCancel_OnlineModeAndServerTest()
        {
            Advanced(d =>
            {
                Assert.Same(frm, d.MainForm);
                Get<CheckBox>(d, "chk启用下载").Checked = true;
                Get<Control>(d, "txtFormat").Text = "{2}";
                Press(d, "确定");
            });
            Assert.True(UserSettings.Load().启用下载);
            Assert.Equal("{2}", UserSettings.Current.文件命名格式);

            Advanced(d =>
            {
                Get<CheckBox>(d, "chk启用下载").Checked = false;
                Press(d, "取消");
            });
            // Cancel discards the unchecked box: the setting saved by the earlier OK still holds.
            Assert.True(UserSettings.Current.启用下载);

            // The StandIn request log is captured to check the URL of the online search; finally
            // resets it along with MusicHelper.Online so later tests do not search online.
            var log = new StringWriter();
            StandIn.Server.Log = log;
            try
            {
                var d = Dialog("btnAdvanced_Click");
                Ui.Run(() =>
                {
                    Get<CheckBox>(d, "chk在线解析").Checked = true;
                    // 应用 applies the settings while the dialog stays open for the server tests
                    // below.
                    Press(d, "应用");
                });
                Assert.True(MusicHelper.Online);
                Assert.Equal(StandIn.Address, MusicHelper.Address);
                // The test runs on a pool thread; its button changes on the UI thread.
                var threads = new System.Collections.Generic.List<int>();
                int ui = Ui.Run(() =>
                {
                    Get<Control>(d, "btn测试服务器").EnabledChanged += (s, e) => { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
                    return Thread.CurrentThread.ManagedThreadId;
                });
                Ui.Run(() => Press(d, "测试"));
                Ui.WaitUntil(() => Tips().Contains("成功"));
                // Points at port 1 on the loopback address so that the second test is expected to
                // report 失败.
                Ui.Run(() => Get<Control>(d, "txtIp").Text = "http://127.0.0.1:1");
                Ui.Run(() => Press(d, "测试"));
                Ui.WaitUntil(() => Tips().Contains("失败"));
                // Two presses, each expected to change the button's Enabled state twice, give
                // exactly four entries, all with the UI thread id taken above.
                lock (threads) Assert.Equal(new[] { ui, ui, ui, ui }, threads);
                Close(d, "取消");
                // Online mode set by 应用 survives the cancel, and the online search now gives three
                // results.
                Assert.Equal(3, Search("去年夏天").Count);
                Assert.Contains("/search.aspx?source=wy&word=去年夏天", Uri.UnescapeDataString(log.ToString()));
            }
            finally
            {
                StandIn.Server.Log = TextWriter.Null;
                MusicHelper.Online = false;
            }
        }

        [Fact]
        public void WelcomePage_About_UpdateByButtonAndAtStart()
        {
            var adv = Dialog("btnAdvanced_Click");
            Modal(() => Press(adv, "打开欢迎页面"), w =>
            {
                Assert.IsType<FrmWelcome>(w);
                Assert.Contains(All(w), c => c.Text.Contains("欢迎使用BrameVik"));
                Press(w, "开始使用");
            });
            Close(adv, "取消");

            Modal("btnAbout_Click", d =>
            {
                Assert.Contains(All(d), c => c.Text.Contains("BrameVik") && c.Text.Contains("版本 1.0.0.0"));
                Press(d, "确定");
            });

            var update = (Update.FrmUpdate)Dialog("btnUpdate_Click");
            // After the dialog opens, the static UpdateUrl must point at the StandIn feed.
            Assert.Equal(StandIn.Address + "/update.txt", Update.FrmUpdate.UpdateUrl);
            // Newest is filled after the dialog opens, so the test polls until it holds 1.2.0.
            Ui.WaitUntil(() => update.Newest?.Version == "1.2.0");
            Close(update, "以后再说");
            Ui.WaitUntil(() => Tips().Contains("已是最新版本,无需更新"));

            Ui.Run(() => UserSettings.Current.检查更新 = true);
            // With 检查更新 on, opening the main form again must show FrmUpdate without any button
            // press.
            Modal(Open, d =>
            {
                Assert.IsType<Update.FrmUpdate>(d);
                Press(d, "以后再说");
            });
        }

        [Fact]
        public void ErrorWindow_SendsReport_ByButtonOrByItself_StartupFailureShownOnce()
        {
            // FrmEx is shown with the exception set through Ex, and its message must appear as a
            // control's text.
            var ex = Dialog(() => new FrmEx { Ex = new InvalidOperationException("测试错误一") }.ShowDialog());
            Assert.Contains(Ui.Run(() => All(ex).ToList()), c => c.Text == "测试错误一");
            Ui.Run(() => Press(ex, "发送错误报告"));
            Ui.WaitUntil(() => All(ex).Any(c => c.Text == "错误报告已发送,谢谢!"));
            Close(ex, "确定");
            Assert.Contains("测试错误一", StandIn.Reports());

            Ui.Run(() => UserSettings.Current.加入用户体验改进计划 = true);
            MusicHelper.Tag = new Exception("测试错误二");
            // With 加入用户体验改进计划 on and an exception in MusicHelper.Tag, activating the main form
            // opens FrmEx and sends the report without a button press; Tag is cleared so the
            // failure is shown once.
            ex = Dialog("FrmMain_Activated");
            Assert.Null(MusicHelper.Tag);
            Ui.WaitUntil(() => StandIn.Reports().Contains("测试错误二"));
            Close(ex, "确定");
        }

        [Fact]
        public void TextToSpeech_SpeaksTheText()
        {
            // Console output is redirected to catch the spoken text and restored in finally even
            // if the dialog fails.
            var output = Console.Out;
            var spoken = new StringWriter();
            Console.SetOut(spoken);
            try
            {
                Modal("btnTTS_Click", d =>
                {
                    All(d).OfType<TextBox>().Single().Text = "你好,世界";
                    Press(d, "确定");
                });
            }
            finally
            {
                Console.SetOut(output);
            }
            Assert.Equal("你好,世界", spoken.ToString().Trim());
        }

        [Fact]
        public void LyricEditor_NewFromText_LoadMusicByAddress()
        {
            Call("btnLrcEditor_Click");
            // The editor opens without a modal loop, so it is found among the open forms; Single
            // also requires exactly one.
            var editor = Ui.Run(() => Application.OpenForms.OfType<FrmLrcEditor>().Single());
            Modal(() => CallOn(editor, "新建NToolStripMenuItem_Click"), d =>
            {
                All(d).OfType<TextBox>().Single().Text = "第一句\r\n第二句";
                Press(d, "确定");
            });
            var words = Ui.Run(() => Get<ListBox>(editor, "lrcView"));
            // The two lines split at CRLF become two items.
            Assert.Equal(2, Ui.Run(() => words.Items.Count));
            // OK replaces the selected line.
            Ui.Run(() =>
            {
                words.SelectedIndex = 1;
                Get<Control>(editor, "txtCurrentWord").Text = "[00:02.00]第二句";
                Get<Button>(editor, "btnOk").PerformClick();
                // The tag [00:02.00] is read as 2.0 seconds, and the selection stays on the
                // replaced line.
                Assert.Equal((2.0, 1), (((LrcWord)words.Items[1]).Time, words.SelectedIndex));
            });
            var url = StandIn.Address + "/media/wy/1001.mp3";
            Modal(() => CallOn(editor, "加载音乐MToolStripMenuItem_Click"), d =>
            {
                All(d).OfType<TextBox>().Single().Text = url;
                Press(d, "确定");
            });
            Assert.Equal(url, Ui.Run(() => Get<AxWMPLib.AxWindowsMediaPlayer>(editor, "player").URL));
            // Playing: deleting the selected line leaves none selected, and the previous line is then no line.
            CallOn(editor, "删除ToolStripMenuItem_Click");
            CallOn(editor, "上一句ToolStripMenuItem_Click");
            Assert.Equal(("第一句", -1), Ui.Run(() => (((LrcWord)words.Items.Cast<LrcWord>().Single()).Text, words.SelectedIndex)));
            // A new lyric from empty text leaves the list empty.
            CallOn(editor, "LoadLrc", Lyric.Create(""));
            Assert.Equal(0, Ui.Run(() => words.Items.Count));
        }
    }
}
