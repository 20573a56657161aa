using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameVik.BLLEX;
using BrameVik.Model;
using BrameVik.Winform;
using Xunit;

namespace BrameVik.Tests
{
    /// <summary>
    /// The real BrameVik.Winform FrmMain on fresh settings (service and proxy at the stand-in server, downloads
    /// into a temporary folder, no list files), driven through its handlers on the UI thread.
    /// </summary>
    public abstract class WinformBase : IDisposable
    {
        protected FrmMain frm;
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "bramevik-" + Guid.NewGuid().ToString("N"));
        protected static readonly string[] ListNames = { "playlist", "love", "history", "error" };

        protected WinformBase()
        {
            StandIn.Start();
            Ui.Run(() =>
            {
                UserSettings.Current = new UserSettings
                {
                    问候语 = false, 检查更新 = false, 自动播放 = false, 迷你播放器 = false,
                    使用代理 = true, http代理 = StandIn.Address, 服务器地址 = StandIn.Address, 下载路径 = dir
                };
                foreach (var n in ListNames) File.Delete(ListFile(n));
                MusicHelper.Tag = null;
            });
            Open();
        }

        protected static string ListFile(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".json");

        /// <summary>A new main window (its Load reads the settings and the list files).</summary>
        protected void Open() => Ui.Run(() => { frm = new FrmMain(); frm.Show(); });

        public virtual void Dispose()
        {
            Ui.Run(() =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                    f.Close();
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.GetType().Assembly == typeof(FrmMain).Assembly).ToList())
                    f.Dispose();
                frm.MiniPlayer.Dispose();
                frm.Dispose();
            });
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        protected T Get<T>(string name) => Get<T>(frm, name);

        protected static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Calls a handler on the UI thread (without arguments: sender null, EventArgs.Empty).</summary>
        protected void Call(string name, params object[] args) => CallOn(frm, name, args);

        protected static void CallOn(object o, string name, params object[] args)
        {
            if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            Ui.Run(() => { m.Invoke(o, args); });
        }

        protected DataGridView Grid => Get<DataGridView>("dgvMusic");
        protected Music Current => Ui.Run(() => frm.CurrentMusic);
        protected List<Music> Items(string list) => Ui.Run(() => Get<ListBox>(list).Items.Cast<Music>().ToList());
        protected List<Music> Rows() => Ui.Run(() => Grid.Rows.Cast<DataGridViewRow>().Select(Music.FromDataGridView).ToList());

        /// <summary>Searches word on the source through the search button and waits for the rows.</summary>
        protected List<Music> Search(string word, string source = "wy")
        {
            Ui.Run(() =>
            {
                Grid.DataSource = null;
                var cbo = Get<ComboBox>("cboSource");
                cbo.SelectedItem = cbo.Items.Cast<MusicSource>().First(s => s.Value == source);
                Get<Control>("txtWord").Text = word;
            });
            Call("btnSearch_Click");
            WaitSearch();
            return Rows();
        }

        /// <summary>Runs a handler that starts a search and waits for its rows.</summary>
        protected List<Music> Searched(string handler, params object[] args)
        {
            Ui.Run(() => { Call(handler, args); Grid.DataSource = null; });
            WaitSearch();
            return Rows();
        }

        protected void WaitSearch() => Ui.WaitUntil(() => !Get<bool>("searching") && Grid.DataSource != null);

        /// <summary>Makes the first grid row with the song current.</summary>
        protected int Select(Func<Music, bool> which) => Ui.Run(() =>
        {
            var row = Grid.Rows.Cast<DataGridViewRow>().First(r => which(Music.FromDataGridView(r)));
            Grid.CurrentCell = row.Cells[0];
            return row.Index;
        });

        /// <summary>Searches 去年夏天 on wy and plays the row of album 夏日记忆 by double-click.</summary>
        protected Music PlayFromGrid()
        {
            Search("去年夏天");
            Select(m => m.Album == "夏日记忆");
            Call("dgvMusic_MouseDoubleClick", Grid, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            return WaitPlaying(m => m.Album == "夏日记忆");
        }

        protected Music WaitPlaying(Func<Music, bool> which)
        {
            Ui.WaitUntil(() => frm.CurrentMusic != null && which(frm.CurrentMusic) && frm.player.URL == frm.CurrentMusic.Url
                && frm.player.playState == WMPLib.WMPPlayState.wmppsPlaying && !Get<System.ComponentModel.BackgroundWorker>("bgwPlay").IsBusy);
            return Current;
        }

        /// <summary>Starts a handler that shows a modal dialog and returns the dialog once it is up.</summary>
        protected Form Dialog(Action start)
        {
            var before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            Ui.Run(() => frm.BeginInvoke(start));
            Form dlg = null;
            Ui.WaitUntil(() => (dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !before.Contains(f))) != null);
            return dlg;
        }

        protected Form Dialog(string handler) => Dialog(() => Call(handler));

        /// <summary>Presses a button of the dialog and waits until the dialog is gone.</summary>
        protected static void Close(Form dlg, string button)
        {
            Ui.Run(() => Press(dlg, button));
            Ui.WaitUntil(() => !dlg.Visible);
        }

        /// <summary>Starts a handler that shows a modal dialog, answers it (on the UI thread) and waits until it is gone.</summary>
        protected Form Modal(Action start, Action<Form> answer)
        {
            var dlg = Dialog(start);
            Ui.Run(() => answer(dlg));
            Ui.WaitUntil(() => !dlg.Visible);
            return dlg;
        }

        protected Form Modal(string handler, Action<Form> answer) => Modal(() => Call(handler), answer);

        /// <summary>Answers a file dialog with the file name.</summary>
        protected void FileDialog(Action start, string file)
        {
            // Mono's dialogs open in the folder last used, which an earlier test may have deleted.
            Ui.Run(() =>
            {
                foreach (var f in frm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(f => typeof(FileDialog).IsAssignableFrom(f.FieldType)))
                    ((FileDialog)f.GetValue(frm)).InitialDirectory = Path.GetDirectoryName(file);
            });
            Modal(start, d =>
            {
                All(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                d.BeginInvoke((Action)(() => ((Button)d.AcceptButton).PerformClick()));
            });
        }

        protected static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Presses the button with the text on a form (also one on a tab page not shown).</summary>
        protected static void Press(Form f, string text) => typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(All(f).OfType<Button>().First(b => b.Text == text), new object[] { EventArgs.Empty });

        /// <summary>The texts of the tips now shown.</summary>
        protected static List<string> Tips() => Ui.Run(() => Application.OpenForms.Cast<Form>()
            .Where(f => f.GetType().Name == "TipForm").Select(f => f.Controls[0].Text).ToList());
    }
}
