/*
 * Backs the lyric editor form. The list lrcView holds the LrcWord lines, and the text boxes hold
 * the title, artist, album, author and offset tags. LoadLrc pushes a Lyric into these controls and
 * Generate rebuilds a Lyric from them, so the controls, not CurrentLrc, hold the working copy.
 * Timing is recorded by playing the track in player and stepping through lines, since each
 * selection change during playback stamps the selected line with the play position. Menu items and
 * the touch-keyboard buttons share the same handlers, and closing the form writes the result back
 * to MyParent when one is set.
 */
using Helper;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BrameVik.Model;
using BrameVik.Winform.LrcEditor;

namespace BrameVik.Winform
{
    public partial class FrmLrcEditor : UIForm
    {
        /// <summary>
        /// When set, FormClosing writes the edited lyric into this form's CurrentMusic and display;
        /// when null, edits are kept only by saving a file.
        /// </summary>
        public FrmMain MyParent { get; set; }
        public FrmLrcEditor()
        {
            InitializeComponent();
        }

        public FrmLrcEditor(Lyric l)
        {
            InitializeComponent();
            CurrentLrc = l;
            LoadLrc(l);
        }
        /// <summary>
        /// Parses the song's embedded lyric text and points the player at its URL, so stamping can
        /// begin once it plays.
        /// </summary>
        public FrmLrcEditor(Music s) {
            InitializeComponent();
            CurrentLrc = Lyric.Parse(s.Lrc);
            LoadLrc(CurrentLrc);
            player.URL = s.Url;
        }
        public bool EditMode { get; set; }
        public Lyric CurrentLrc { get; set; }

        /// <summary>
        /// Reading asks the player whether it is playing; assigning only turns tmrLrc on or off and
        /// neither starts nor stops playback.
        /// </summary>
        bool Playing { get => player.playState == WMPLib.WMPPlayState.wmppsPlaying; set => tmrLrc.Enabled = value; }

        /// <summary>
        /// The selected line is carried in the edit box's Tag while its Text shows the exported
        /// form; the setter reads Export, so it needs a non-null line.
        /// </summary>
        public LrcWord CurrentWord {
            get { return txtCurrentWord.Tag as LrcWord; }
            set
            {
                txtCurrentWord.Tag = value;
                txtCurrentWord.Text = value.Export;
            }
        }
        /// <summary>
        /// 生成最新的歌词
        /// </summary>
        /// <returns></returns>
        public Lyric Generate()
        {
            Lyric l = new Lyric();
            // Lines are taken in list order, so reordering or deleting lines in lrcView changes
            // the result; the title is kept untrimmed while artist, album and author are trimmed.
            foreach (LrcWord item in lrcView.Items)
            {
                l.Words.Add(item);
            }
            l.Ar = txtAr.Text.Trim();
            l.Al = txtAl.Text.Trim();
            l.By = txtBy.Text.Trim();
            l.Ti = txtTi.Text;
            l.Offset = txtOffset.Text.ToInt32(l.Offset);
            return l;
        }
        /// <summary>
        /// Does not set CurrentLrc; the constructors assign it themselves before calling this.
        /// </summary>
        void LoadLrc(Lyric l)
        {
            lrcView.Items.Clear();
            foreach (var item in l.Words)
            {
                lrcView.Items.Add(item);
            }
            txtAl.Text = l.Al;
            txtAr.Text = l.Ar;
            txtBy.Text = l.By;
            txtTi.Text = l.Ti;
            txtOffset.Text = l.Offset.ToString();
            // Clear leaves no selection, so selecting the first line always raises
            // SelectedIndexChanged. If a track is playing, it gets stamped. An empty lyric leaves
            // no line selected.
            if (lrcView.Items.Count > 0) lrcView.SelectedIndex = 0;
        }
        private void FrmLrcEditor_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// While playing, selecting a line overwrites its time with the current play position.
        /// Stepping down through the lines during playback is how timing is recorded: pressing next
        /// at 12.5 s stamps the newly selected line with 12.5. Either way the edit box shows the
        /// selected line.
        /// </summary>
        private void lrcView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Playing)
            {
                var c = lrcView.SelectedItem as LrcWord;
                if (c == null) return;
                c.Time = player.Ctlcontrols.currentPosition;
                lrcView.SelectedItem = c;
                CurrentWord = c;
            }
            else if (lrcView.SelectedItem != null)
            {
                CurrentWord = (LrcWord)lrcView.SelectedItem;
            }
        }

        private void txtCurrentWord_TextChanged(object sender, EventArgs e)
        {
            // After any edit to the line text, btnOk (disabled until then) and Enter commit it.
            btnOk.Enabled = true;
            this.AcceptButton = btnOk;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The edited line replaces the selected one in place.
            if (lrcView.SelectedIndex >= 0)
                lrcView.Items[lrcView.SelectedIndex] = LrcWord.Parse(txtCurrentWord.Text);
        }

        private void tmrLrc_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles on the player's own state, so it stays correct when playback was started or
        /// paused from the player's built-in controls.
        /// </summary>
        private void 播放暂停ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Playing)
            {
                player.Ctlcontrols.pause();
            }
            else
            {
                player.Ctlcontrols.play();
            }
        }

        private void 上一句ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops at the first line, so no line before it gets stamped. Nothing moves when no
            // line is selected.
            if (lrcView.SelectedIndex > 0)
            {
                lrcView.SelectedIndex--;
            }
        }

        private void 下一句ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With three lines, index 0 moves to 1 and index 2 stays put; with no selection (-1)
            // and some lines it moves to the first; with an empty list -1 equals Count - 1, so
            // nothing happens.
            if (lrcView.SelectedIndex != lrcView.Items.Count - 1)
            {
                lrcView.SelectedIndex++;
            }
        }

        private void 后退5秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Position is in seconds; btnLeft and btnRight are wired to these same handlers as the
            // menu items.
            player.Ctlcontrols.currentPosition -= 5;
        }

        private void 前进五秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            player.Ctlcontrols.currentPosition += 5;
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 插入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the line from the list only, and Generate then leaves it out of the result.
            lrcView.Items.Remove(lrcView.SelectedItem);
        }

        /// <summary>
        /// Runs on every close, including the exit item, which calls Close, so the parent receives
        /// the current list and tags however the form is closed.
        /// </summary>
        private void FrmLrcEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MyParent !=null)
            {
                var l = Generate();
                MyParent.CurrentMusic.Lrc = l.Export;
                MyParent.LoadLrc(l);
            }
        }

        private void 另存为SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentLrc = Generate();
            if (saveLrc.ShowDialog()==DialogResult.OK)
            {
                if (CurrentLrc !=null)
                {
                    // FilterIndex is 1-based and follows saveLrc.Filter: 1 is the .lrc entry,
                    // written with Save, and 2 is the .txt entry, written with SaveText.
                    switch (saveLrc.FilterIndex)
                    {
                        case 1:
                            // Encoding.Default is also the encoding the open handler reads with,
                            // so saved files load back with the same decoding.
                            CurrentLrc.Save(saveLrc.FileName, Encoding.Default);
                            break;
                        case 2:
                            CurrentLrc.SaveText(saveLrc.FileName, Encoding.Default);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        private void 打开OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openLrc.ShowDialog()==DialogResult.OK)
            {
                // Replaces the list and tags but leaves CurrentLrc as it was; Save As rebuilds it
                // from the controls anyway.
                LoadLrc(Lyric.FromFile(openLrc.FileName, Encoding.Default));
            }
        }
        private void 新建NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditTextDialog d = new EditTextDialog();
            if (d.ShowDialog() == DialogResult.OK)
            {
                // Builds a fresh lyric from the text entered in the dialog and shows it.
                LoadLrc(Lyric.Create(d.Result));
            }
        }

        private void 加载音乐MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicDialog d = new MusicDialog();
            if (d.ShowDialog()==DialogResult.OK)
            {
                // Only the player source changes; the loaded lines and their recorded times stay
                // as they are.
                player.URL = d.txtUrl.Text;
            }
        }
    }
}
