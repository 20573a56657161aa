/*
 * An editor for timed lyrics. The lines are held as LrcWord objects in lrcView, the metadata sits
 * in five text boxes, and the audio plays in an embedded Windows Media Player. While playback
 * runs, moving the selection stamps the new line with the player's position. The edit box and
 * btnOk rewrite the selected line. Generate rebuilds a Lyric from the screen for Save As and for
 * passing edits back to the parent form on close. The menu items and the on-screen buttons share
 * the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BrameVik.Model;
using Helper;
using BrameVik.DAL;
using BLL;
using System.IO;
using SunnyMusic.LrcEditor;

namespace SunnyMusic
{
    /// <summary>
    /// 歌词编辑器
    /// </summary>
    public partial class FrmLrcEditor : Sunny.UI.UIForm
    {
        /// <summary>
        /// This is the form that opened the editor; when it is set, closing writes the edited lyric
        /// back to it.
        /// </summary>
        private FrmMain myParent = null;

        public FrmMain MyParent
        {
            get { return myParent; }
            set { myParent = value; }
        }

        #region 【属性】
        /// <summary>
        /// 编辑模式
        /// </summary>
        private Boolean editMode = false;

        public Boolean EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }

        /// <summary>
        /// 当前歌词
        /// </summary>
        private Lyric currentLrc;

        public Lyric CurrentLrc
        {
            get { return currentLrc; }
            set { currentLrc = value; }
        }

        /// <summary>
        /// 是否正在播放
        /// </summary>
        private Boolean Playing
        {
            get
            {
                // The getter asks the player directly, so it also reflects a pause or stop made
                // from the player's own controls. The setter only toggles tmrLrc and neither
                // starts nor stops playback.
                return player.playState == WMPLib.WMPPlayState.wmppsPlaying;//3
            }
            set
            {
                tmrLrc.Enabled = value;
            }
        }

        /// <summary>
        /// The LrcWord lives in the edit box's Tag, next to its exported text. Setting it changes
        /// Text, which raises TextChanged and so enables btnOk. The value must not be null, since
        /// its Export is read.
        /// </summary>
        public LrcWord CurrentWord
        {
            get { return (LrcWord)txtCurrentWord.Tag; }
            set
            {
                this.txtCurrentWord.Tag = value ;
                this.txtCurrentWord.Text = value.Export;
            }
        }

        /// <summary>
        /// Builds a new Lyric from what is on screen: the list items in display order, artist,
        /// album and maker trimmed, and the title as typed. The offset text goes through
        /// ConvertEx.ToInt32, with the new Lyric's current Offset passed as the second argument.
        /// </summary>
        public Lyric Generate()
        {
            Lyric lrc=new Lyric();
            foreach (LrcWord w in lrcView.Items)
            {
                lrc.Words.Add(w);
            }
            lrc.Ar = txtAr.Text.Trim();
            lrc.Al = txtAl.Text.Trim();
            lrc.By = txtBy.Text.Trim();
            lrc.Ti = txtTi.Text;
            lrc.Offset = ConvertEx.ToInt32(txtOffset.Text, lrc.Offset);
            return lrc;

        }

        #endregion

        #region 【构造器】
        public FrmLrcEditor()
        {
            InitializeComponent();
        }

        public FrmLrcEditor(Lyric l)
        {
            InitializeComponent();
            this.CurrentLrc = l;
            // LoadLrc fills the view, while CurrentLrc keeps the object that was passed in.
            LoadLrc(l);
        }

        public FrmLrcEditor(Music s)
        {
            InitializeComponent();
            CurrentLrc =s.GetLrc();
            LoadLrc(CurrentLrc);
            player.URL = s.Url;
        }

        

        #endregion

        private void LoadLrc(Lyric l)
        {
            lrcView.Items.Clear();
            foreach (var w in l.Words)
            {
                lrcView.Items.Add(w);
            }
            txtAl.Text = l.Al;
            txtAr.Text = l.Ar;
            txtBy.Text = l.By;
            txtTi.Text = l.Ti;
            txtOffset.Text = l.Offset.ToString();
            // Selecting index 0 raises SelectedIndexChanged, which fills the edit box. If the
            // player is playing at that moment, the first line is also stamped with the current
            // position. An empty lyric leaves the previous edit-box text in place.
            if (lrcView.Items.Count > 0) lrcView.SelectedIndex = 0;
        }

        private void FrmLrcEditor_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// While playback runs, moving the selection stamps the newly selected line with the
        /// current playback position. Stepping with the next-line key therefore times each line as
        /// it is reached. While paused, the selection moves and no time changes. Either way the
        /// edit box shows the selected line.
        /// </summary>
        private void lrcView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Playing)
            {
                LrcWord w = lrcView.SelectedItem as LrcWord;
                if (w == null) return;
                w.Time = player.Ctlcontrols.currentPosition;
                lrcView.SelectedItem = w;
                this.CurrentWord = w;

            }
            else if (lrcView.SelectedItem != null)
            {
                this.CurrentWord = (LrcWord)lrcView.SelectedItem;
            }
        }

        private void txtCurrentWord_TextChanged(object sender, EventArgs e)
        {
            // After any edit, btnOk (disabled until then) and Enter commit it.
            btnOk.Enabled = true;
            this.AcceptButton = btnOk;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The edited line replaces the selected one in place.
            if (lrcView.SelectedIndex >= 0)
                lrcView.Items[lrcView.SelectedIndex] = LrcWord.Parse(this.txtCurrentWord.Text);
        }

        private void tmrLrc_Tick(object sender, EventArgs e)
        {
            
        }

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
            // At index 0, or with no selection (-1), the selection stays as it is.
            if (lrcView.SelectedIndex > 0) lrcView.SelectedIndex--;
        }

        private void 下一句ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With 3 lines at index 2 (equal to Count - 1), nothing moves. With no selection (-1)
            // and 3 lines, it moves to 0. An empty list compares -1 with -1, so nothing happens.
            // Each move raises SelectedIndexChanged, which times the line while playing.
            if (lrcView.SelectedIndex != lrcView.Items.Count - 1) lrcView.SelectedIndex++;
        }

        private void 后退5秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Seeking shifts playback by 5 seconds without re-timing any line; only a change of
            // selection writes a time.
            player.Ctlcontrols.currentPosition -= 5;
        }

        private void 前进五秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            player.Ctlcontrols.currentPosition += 5;
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 插入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the selected LrcWord object from the list.
            lrcView.Items.Remove(lrcView.SelectedItem);
        }

        private void FrmLrcEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a form with MyParent set passes its edits back. The lyric is rebuilt from the
            // screen, stored on the parent's current music as exported text and reloaded there, on
            // every close and without a prompt.
            if (MyParent != null)
            {
                Lyric lrc=this.Generate();
                this.MyParent.CurrentMusic.Lrc =lrc.Export;
                this.MyParent.LoadLrc(lrc);
            }
        }

        private void 另存为SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The lyric is rebuilt from the view before the dialog opens, so the file receives
            // what is on screen rather than the lyric the form was opened with.
            currentLrc = this.Generate();
            if (saveLrc.ShowDialog() == DialogResult.OK && currentLrc!=null)
            {
                // FilterIndex is 1-based and follows the saveLrc filter order: 1 writes .lrc
                // through Save, and 2 writes .txt through SaveText.
                switch (saveLrc.FilterIndex)
                {
                    case 1:
                        currentLrc.Save(saveLrc.FileName, Encoding.Default);
                        break;
                    case 2:
                        currentLrc.SaveText(saveLrc.FileName, Encoding.Default);
                        break;
                }
            }
        }

        private void 打开OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openLrc.ShowDialog() == DialogResult.OK)
            {
                // The file's lines and metadata replace the view.
                this.LoadLrc(Lyric.FromFile(openLrc.FileName, Encoding.Default));
            }
        }

        private void 新建NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditTextDialog dlg = new EditTextDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The text from the dialog becomes a Lyric through Lyric.Create and replaces the
                // view; a cancelled dialog changes nothing.
                LoadLrc(Lyric.Create(dlg.Result));
 
            }
        }

        private void 加载音乐MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicDialog dlg = new MusicDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the media source changes; the lines and their times stay as they are.
                this.player.URL = dlg.txtUrl.Text;
            }
        }
    }
}
