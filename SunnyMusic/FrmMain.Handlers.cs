/*
 * Drives the main window of a music player: searching, playing, downloading, the play and
 * favourites lists, lyrics, progress display and settings. Searches run on bgwSearch, which fills
 * the shared Result list; its completed handler binds Result to the grid. Play, download and
 * refresh run on their own workers, and each resolves the chosen song through LoadMusic, which
 * fetches the address and falls back to other platforms. The page counter pn is shared between a
 * fresh search, which resets it to 1, and 加载更多, which raises it and appends. tmrPlayer and tmrLrc
 * keep the progress bar, the time label, the next-song choice and the lyric highlight in step with
 * the player.
 */
namespace SunnyMusic
{
    using BLL;
    using BrameVik.DAL;
    using Helper;
    using Microsoft.Win32;
    using BrameVik.Model;
    using Model = BrameVik.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Sunny.UI;

    public partial class FrmMain : UIForm
    {
        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rejects blank input and the placeholder text `empty`, which txtWord_Leave puts back
            // into an empty box, so the placeholder itself is never searched for.
            if (string.IsNullOrWhiteSpace(txtWord.Text) || txtWord.Text == empty)
            {
                UIMessageTip.ShowError("请输入关键字");
                return;
            }

            // A BackgroundWorker that is busy throws InvalidOperationException from
            // RunWorkerAsync, so a second click while a search runs only shows a tip.
            if (!bgwSearch.IsBusy)
            {
                // A new search restarts paging at 1, and the true flag makes bgwSearch_DoWork
                // replace Result rather than append to it.
                pn = 1;
                var args = new SearchArgs(txtWord.Text.Trim(), pn, true);
                // The combo box holds MusicSource items, and their Value is the source key that
                // MusicHelper.Search receives.
                var ms = (MusicSource)cboSource.SelectedItem;
                args.Source = ms.Value;
                bgwSearch.RunWorkerAsync(args);
            }
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }

        /// <summary>
        /// Runs on a worker thread. When Cls is true, Result is replaced by the new page; when it
        /// is false, the page is appended, so each "load more" grows the list. IsBusy is cleared in
        /// finally even when Search throws.
        /// </summary>
        private void bgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            try
            {
                var obj = e.Argument as SearchArgs;
                if (obj.Cls)
                    Result = MusicHelper.Search(obj);
                else
                    Result.AddRange(MusicHelper.Search(obj));
            }
            catch (Exception ex)
            {
                // When Search throws, Result keeps its earlier content, so the completed handler
                // binds the previous results again.
                UIMessageDialog.ShowErrorDialog(this, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. The whole of Result is converted each time, so after
        /// an appended page the grid shows every page loaded so far and the tip counts all of them.
        /// </summary>
        private void bgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // With AutoGenerateColumns off, the designer's columns stay and only table columns
                // matched by their DataPropertyName appear.
                dgvMusic.AutoGenerateColumns = false;
                dgvMusic.DataSource = Model.Music.ModelToTable(Result);
                UIMessageTipHelper.ShowSuccessTip(this, $"搜索完毕,共有{dgvMusic.RowCount}首歌");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Video items open in a separate FrmVideo window with their stream Url and the form's
        /// icon; audio items go to CurrentMusic instead.
        /// </summary>
        private void PlayVideo(Model.Music m)
        {
            var frm = new FrmVideo(m.Url);
            frm.Text = m.ToString();
            frm.Icon = Icon;
            frm.Show();
        }

        /// <summary>
        /// Resolves the selection on the worker thread and then hands the result to the UI thread:
        /// a video opens through Invoke, anything else becomes CurrentMusic. When the 边听边存 box is
        /// checked, the same item is also downloaded. Errors from LoadMusic, such as no selection,
        /// end as an error tip.
        /// </summary>
        private void bgwPlay_DoWork(object sender, DoWorkEventArgs e)
        {
            // IsBusy is set through UI(...) here, while the search and download workers set it
            // directly.
            UI(() => IsBusy = true);
            try
            {
                Model.Music m = LoadMusic(e.Argument);
                if (m.IsVideo())
                {
                    // Invoke blocks this worker until PlayVideo has run on the UI thread; MyDel is
                    // the delegate type used to pass m.
                    Invoke(new MyDel(PlayVideo), m);
                }
                else
                {
                    // The setter changes the controls, so it runs on the UI thread.
                    UI(() => CurrentMusic = m);
                }
                // Download starts the download and returns, so the play worker finishes without
                // waiting for the file.
                if (chk边听边存.Checked)
                    Download(m);
            }
            catch (Exception ex)
            {
                UIMessageTipHelper.ShowErrorTip(this, ex.Message, 2000);
            }
            finally
            {
                UI(() => IsBusy = false);
            }
        }

        /// <summary>
        /// The argument is dgvMusic, passed by 下载ToolStripMenuItem_Click, so the selected grid row
        /// is resolved and downloaded.
        /// </summary>
        private void bgwDown_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            try
            {
                Model.Music m = LoadMusic(e.Argument);
                Download(m);
            }
            catch (Exception ex)
            {
                UIMessageTipHelper.ShowErrorTip(this, ex.Message, 2000);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Turns whatever the caller passed into a Music with a resolved address. A Music is used
        /// as it is, a ListBoxEx gives its selected item and a UIDataGridView gives its first
        /// selected row; any other object leaves the empty new Music. MusicHelper.GetData then
        /// fills in the address, and when it returns false, ReSearch looks for the same song on
        /// other platforms using the saved 重新查找精确度 setting.
        /// </summary>
        private Model.Music LoadMusic(object o)
        {
            Model.Music music = new Model.Music();
            // These are separate ifs, but an object matches only one of the three types, so at
            // most one branch replaces music.
            if (o is Model.Music)
            {
                //播放
                music = o as Model.Music;
            }
            if (o is ListBoxEx)
            {
                //播放列表
                var lst = (ListBoxEx)o;
                // SelectedItem is null with no selection, and the as cast gives null for a
                // non-Music item; both reach the null check below.
                music = lst.SelectedItem as Model.Music;
            }
            if (o is UIDataGridView)
            {
                //搜索
                var dgv = (UIDataGridView)o;
                // SelectedRows[0] throws ArgumentOutOfRangeException when no row is selected, and
                // the calling worker shows that as an error tip too.
                music = Model.Music.FromDataGridView(dgv.SelectedRows[0]);
            }
            if (music == null)
            {
                throw new NullReferenceException("您未选中任何歌曲");
            }
            UIMessageTipHelper.ShowInfoTip(this, "正在获取音乐地址");
            // A PicId of "local" marks an item as a local file, so it is given the "Local" source
            // before MusicHelper resolves it.
            if (music.PicId == "local")
            {
                music.Source = "Local";
            }
            // An artist equal to this literal stops loading with an exception, which the calling
            // worker shows as an error tip.
            if (music.Artist == "zalbeza")
            {
                throw new Exception("有内鬼,终止交易!");
            }

            var mh = new MusicHelper(music);

            // GetData reports whether an address was found. On false, MusicModel is replaced by
            // whatever ReSearch returns, and that is what the caller receives.
            if (!mh.GetData())
            {
                UIMessageTipHelper.ShowInfoTip(this, "未能解析出地址,自动搜索其它音乐平台");
                mh.MusicModel = MusicHelper.ReSearch(music, Properties.Settings.Default.重新查找精确度);
            }

            return mh.MusicModel;
        }

        private void Download(Model.Music music)
        {
            UIMessageTipHelper.ShowInfoTip(this, "已开始后台下载");
            // Downloads go to the folder chosen in the settings and continue in the background
            // after this returns.
            var path = MusicHelper.Path;
            var mh = new MusicHelper(music);
            // DownLoadAsync receives the tray icon notify along with the target folder.
            mh.DownLoadAsync(path, notify);

        }

        /// <summary>
        /// Reloads the playing song: CurrentMusic goes back through LoadMusic as a Music, so
        /// GetData, or ReSearch, runs again and the setter receives the newly resolved model.
        /// </summary>
        private void bgwRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            try
            {
                // CurrentMusic is non-null here because 刷新toolStripMenuItem_Click checks it before
                // starting this worker.
                CurrentMusic = LoadMusic(CurrentMusic);
            }
            catch (Exception ex)
            {
                UIMessageTipHelper.ShowErrorTip(this, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }


        /// <summary>
        /// 设置界面
        /// </summary>
        public void SetDesign()
        {
            // Sets the starting look. The search box starts with the placeholder in grey, and the
            // theme combo is filled with every UIStyle value in enum order.
            Style = UIStyle.Orange;
            txtWord.Text = empty;
            // The mode button image is looked up in the resources by the PlayMode name, so each
            // mode needs an image resource with exactly that name; otherwise GetObject returns
            // null and the button has no image.
            var img = Properties.Resources.ResourceManager.GetObject(Mode.ToString()) as Image;
            btnPlayMode.BackgroundImage = img;
            MiniPlayer.btnPlayMode.BackgroundImage = img;
            // Grey 173,178,181 marks placeholder text; txtWord_Enter switches to 48,48,48 for
            // typed text and txtWord_Leave switches back.
            txtWord.ForeColor = Color.FromArgb(173, 178, 181);
            notify.Icon = Icon;
            foreach (UIStyle style in Enum.GetValues(typeof(UIStyle)))
            {
                cbo主题.Items.Add(style);
            }
            // Moving from no selection to index 0 raises SelectedIndexChanged on the theme combo.
            cbo主题.SelectedIndex = 0;
        }

        /// <summary>
        /// 置顶
        /// </summary>
        private void TopControl(params Control[] ctrls)
        {
            // Each control is brought to the front in argument order, so the last one passed ends
            // on top.
            foreach (var ctrl in ctrls)
            {
                ctrl.BringToFront();
            }

        }



        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only mouse downs on the form's own surface reach this handler; child controls
            // receive their own MouseDown events.
            Win32Helper.MoveWindow(this);
        }

        /// <summary>
        /// Fills both lyric lists, the main one and the mini player's, with the same LrcWord items.
        /// The lists are cleared first, so a null lyric leaves both empty while CurrentLrc keeps
        /// its previous value.
        /// </summary>
        public void LoadLrc(Lyric lrc)
        {
            lrcView.Items.Clear();
            MiniPlayer.lrcView.Items.Clear();
            if (lrc == null)
                return;
            CurrentLrc = lrc;
            foreach (var item in lrc.Words)
            {
                lrcView.Items.Add(item);
                MiniPlayer.lrcView.Items.Add(item);
            }
        }







        /// <summary>
        /// Syncs the progress bar and the time label with the player. Value is reset to 0 before
        /// Maximum changes, so the old value can never exceed a smaller new maximum. The maximum is
        /// the duration rounded up and the position is rounded down, so with 203.4 s the maximum is
        /// 204 and any position stays within range. Any exception is swallowed and the controls
        /// stay as they were.
        /// </summary>
        private void player_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
        {
            try
            {
                trcDur.Value = 0;
                trcDur.Maximum = (int)Math.Ceiling(player.currentMedia.duration);
                trcDur.Value = (int)Math.Floor(Duration);
                btnPause.Image = Properties.Resources.pause;
                lblDur.Text = $@"{player.Ctlcontrols.currentPositionString}/{player.currentMedia.durationString}";
                // Assigns Playing its own current value, so its setter runs again with the present
                // state.
                Playing = Playing;

            }
            catch (Exception)
            {
            }
        }

        private void player_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Every play state change reuses the media-change refresh; passing nulls works because
            // player_MediaChange reads neither argument.
            player_MediaChange(null, null);
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void btnPause_Click(object sender, EventArgs e)
        {
            //播放暂停
            if (CurrentMusic == null)
                return;
            try
            {
                // Toggles according to the form's Playing value: pause while playing, play
                // otherwise. Errors from the player control are ignored.
                if (Playing)
                {
                    player.Ctlcontrols.pause();

                }
                else
                {
                    player.Ctlcontrols.play();
                }
            }
            catch { }
        }




        /// <summary>
        /// Each tick refreshes the progress and time, then detects the end of the song. That
        /// happens when Duration is at least 1 s and within 1 s of the media length. With a 180.0 s
        /// track at 179.2 s, 179.2 + 1 &gt; 180, so the next song is chosen by Mode. The ≥ 1 s test
        /// keeps a track that has only just started from counting as finished.
        /// </summary>
        private void tmrPlayer_Tick(object sender, EventArgs e)
        {
            try
            {
                Playing = Playing;
                trcDur.Value = (int)Math.Floor(Duration);
                lblDur.Text = $@"{player.Ctlcontrols.currentPositionString}/{player.currentMedia.durationString}";
                if (Duration >= 1D && Duration + 1 > player.currentMedia.duration)
                {
                    //播放结束
                    if (playList.Items.Count == 0)
                        return;
                    switch (Mode)
                    {
                        case PlayMode.顺序播放:
                            CurrentMusic = playList.Items[Index + 1] as Model.Music;
                            break;
                        case PlayMode.随机播放:
                            // Rewinds first: a pick of the playing song keeps its address, so it
                            // would not start again.
                            Duration = 0;
                            CurrentMusic = playList.Items[MathEx.RNGRandom(playList.Items.Count)] as Model.Music;
                            break;
                        // Wraps around: with 5 items, index 4 goes back to item 0 and any other
                        // index moves forward by one.
                        case PlayMode.列表循环:
                            if (Index == playList.Items.Count - 1)
                            {
                                CurrentMusic = playList.Items[0] as Model.Music;
                            }
                            else
                            {
                                CurrentMusic = playList.Items[Index + 1] as Model.Music;
                            }
                            break;
                        case PlayMode.单曲循环:
                            // Single-track repeat only rewinds; CurrentMusic is left unchanged.
                            Duration = 0;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Seeks only when the mouse is released, so dragging does not seek at every step; the
        /// bar's Value is in whole seconds.
        /// </summary>
        public void trcDur_MouseUp(object sender, MouseEventArgs e)
        {
            //拖动进度
            player.Ctlcontrols.currentPosition = trcDur.Value;
        }

        private void trcVol_ValueChanged(object sender, EventArgs e)
        {
            // The volume applies to the player at once and is also written to the 音量 user setting.
            player.settings.volume = trcVol.Value;
            Properties.Settings.Default.音量 = trcVol.Value;
        }



        private void tmrLrc_Tick(object sender, EventArgs e)
        {
            try
            {
                var time = player.Ctlcontrols.currentPosition;
                if (CurrentLrc != null)
                {
                    var lrc = CurrentLrc;

                    var t = time + lrc.Offset + numOffset.Value;
                    // The loop runs up to Count inclusive, so i == Count ends it without ever
                    // reading Words[Count].
                    for (int i = 0; i <= lrc.Words.Count; i++)
                    {

                        if (i == lrc.Words.Count || lrc.Words[i].Time >= t)
                        {
                            // Highlights the line before the first one not yet reached. Before the
                            // first line this gives -1; past the last line, the last line.
                            lrcView.SelectedIndex = i - 1;
                            MiniPlayer.lrcView.SelectedIndex = i - 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clicking a lyric line moves the position to that line's Time. Playing is set to false
        /// before Duration is moved.
        /// </summary>
        public void lrcView_ItemClick(object sender, EventArgs e)
        {
            Playing = false;
            lock (lrcView)
            {
                var lrc = lrcView.SelectedItem as LrcWord;
                if (lrc != null)
                {
                    Duration = lrc.Time;
                }
            }
            if (Playing)
            {
                Playing = true;
            }
        }

        /// <summary>
        /// Escapes a value for a DataView RowFilter LIKE pattern. The wildcards * and % and the
        /// brackets are wrapped in [ ] so that they match literally, and a single quote is doubled
        /// so it cannot end the quoted string. For example, O'Brien [Live] becomes O''Brien
        /// [[]Live[]]. Null or empty input comes back unchanged.
        /// </summary>
        private static string EscapeLike(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder();
            foreach (var ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 搜索列表筛选
        /// </summary>
        private void 筛选FToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The clicked menu item's Tag names the column to filter: Name, Artist or Album. Any
            // other tag gives 1=1, which keeps every row.
            var tag = (sender as ToolStripMenuItem).Tag.ToString();

            // The value comes from the grid's current row, which dgvMusic_CellMouseDown sets to
            // the right-clicked row. With the Artist tag and an artist of Jay, the filter is
            // Artist like '%Jay%'.
            var m = Model.Music.FromDataGridView(dgvMusic.CurrentRow);
            var set = tag;
            switch (tag)
            {
                case nameof(Model.Music.Name):
                    set = $"{nameof(Model.Music.Name)} like '%{EscapeLike(m.Name)}%'";

                    break;
                case nameof(Model.Music.Artist):
                    set = $"{nameof(Model.Music.Artist)} like '%{EscapeLike(m.Artist)}%'";

                    break;
                case nameof(Model.Music.Album):
                    set = $"{nameof(Model.Music.Album)} like '%{EscapeLike(m.Album)}%'";

                    break;
                default:
                    set = "1=1";
                    break;
            }
            // Filters a fresh table built from all of Result rather than from what the grid shows,
            // so a new filter replaces the previous one instead of narrowing it. ToTable copies
            // the matching rows into a new table for the grid.
            var dt = Model.Music.ModelToTable(Result);
            var dv = dt.DefaultView;
            //筛选
            dv.RowFilter = set;
            dgvMusic.DataSource = dv.ToTable();
        }

        /// <summary>
        /// 迷你播放器进度
        /// </summary>
        private void trcDur_ValueChanged(object sender, EventArgs e)
        {
            // Maximum is copied before Value, so the mini player's bar accepts a value above its
            // old maximum.
            MiniPlayer.trcDur.Maximum = trcDur.Maximum;
            MiniPlayer.trcDur.Value = trcDur.Value;
        }
        /// <summary>
        /// 迷你播放器可访问性
        /// </summary>
        private void chk迷你播放器_ValueChanged(object sender, bool value)
        {
            MiniPlayer.Visible = chk迷你播放器.Checked;
        }
        /// <summary>
        /// 管理播放列表
        /// </summary>
        private void btn管理播放列表_Click(object sender, EventArgs e)
        {
            // Saves the play list first so that Notepad opens the current content; the sender's
            // Tag names the json file in the start-up folder. Process.Start does not wait for
            // Notepad, so the info dialog holds things up until OK is clicked, and then
            // LoadPlayList reads the edited file back.
            SavePlayList();
            System.Diagnostics.Process.Start("notepad", $@"""{Application.StartupPath}\{((sender as Control).Tag)}.json""");

            UIMessageDialog.ShowInfoDialog(this, "推荐使用notepad++\n点击\"确定\"按钮以更新列表");
            LoadPlayList();
        }

        /// <summary>
        /// 播放倍率
        /// </summary>
        private void numRate_ValueChanged(object sender, double value)
        {
            // The lyrics are rebuilt with Speed(rate) so their times match the new rate, and then
            // the progress controls refresh. Without lyrics, CurrentLrc?.Speed yields null and
            // LoadLrc only clears the lists.
            player.settings.rate = numRate.Value;
            LoadLrc(CurrentLrc?.Speed(player.settings.rate));
            player_MediaChange(null, null);
        }

        /// <summary>
        /// 设置播放模式
        /// </summary>
        public void menuPlayMode_Opening(object sender, CancelEventArgs e)
        {
            // The same four mode items also go into 播放模式ToolStripMenuItem in menuPlay_Opening. A
            // ToolStripItem has a single owner, so adding it to one menu removes it from the
            // other, and the Count == 0 check refills whichever menu is being opened.
            if (menuPlayMode.Items.Count == 0)
            {
                menuPlayMode.Items.Add(顺序播放ToolStripMenuItem);
                menuPlayMode.Items.Add(随机播放ToolStripMenuItem);
                menuPlayMode.Items.Add(列表循环ToolStripMenuItem);
                menuPlayMode.Items.Add(单曲循环ToolStripMenuItem);
            }
        }

        private void menuPlay_Opening(object sender, CancelEventArgs e)
        {
            if (播放模式ToolStripMenuItem.DropDownItems.Count == 0)
            {
                播放模式ToolStripMenuItem.DropDownItems.Add(顺序播放ToolStripMenuItem);
                播放模式ToolStripMenuItem.DropDownItems.Add(随机播放ToolStripMenuItem);
                播放模式ToolStripMenuItem.DropDownItems.Add(列表循环ToolStripMenuItem);
                播放模式ToolStripMenuItem.DropDownItems.Add(单曲循环ToolStripMenuItem);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // A false result from Update is reported as already being the latest version.
            if (!Update())
            {
                UIMessageTipHelper.ShowSuccessTip(this, "已是最新版本,无需更新");
            }
        }

        private void btnKgHelperOpen_Click(object sender, EventArgs e)
        {
            if (openTxt.ShowDialog() == DialogResult.OK)
            {
                txtKgHelperPath.Text = openTxt.FileName;
            }
        }

        private void btnKgHelperLaunch_Click(object sender, EventArgs e)
        {
            // Starts KgHelper.exe with the chosen file path quoted as one argument, so a path
            // containing spaces stays a single argument.
            Process.Start("KgHelper.exe", $"\"{txtKgHelperPath.Text}\"");
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            if (folder.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = folder.SelectedPath;
                // The chosen folder is saved straight away through SaveSettings.
                SaveSettings();
            }
        }

        private void btnExplorer_Click(object sender, EventArgs e)
        {
            // Opens Explorer on the download folder, quoted so that spaces in the path survive.
            Process.Start("explorer.exe", $"\"{MusicHelper.Path}\"");
        }

        private void btnTestServer_Click(object sender, EventArgs e)
        {
            // Asks HttpHelper.CheckUri about search.aspx on the host typed in txtIp, and shows
            // only success or failure.
            if (HttpHelper.CheckUri($"http://{txtIp.Text}/search.aspx"))
            {
                UIMessageTipHelper.ShowSuccessTip(this, "成功");
            }
            else
            {
                UIMessageTipHelper.ShowErrorTip(this, "失败");
            }
        }

        /// <summary>
        /// Loads the next page: pn goes up by one and the false flag makes bgwSearch_DoWork append
        /// the page to Result, so the grid shows every page so far.
        /// </summary>
        private void 加载更多ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!bgwSearch.IsBusy)
            {
                pn++;
                var args = new SearchArgs(txtWord.Text.Trim(), pn, false);
                var ms = (MusicSource)cboSource.SelectedItem;
                args.Source = ms.Value;
                bgwSearch.RunWorkerAsync(args);
            }
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }

        private void 显示隐藏主界面ToolStripMenuItem_Click(object sender, MouseEventArgs e)
        {
        }

        private void notify_MouseClick_1(object sender, MouseEventArgs e)
        {
            // Only a left click toggles the main window's visibility; other buttons do nothing
            // here.
            if (e.Button == MouseButtons.Left)
            {
                if (Visible)
                {
                    Hide();
                }
                else
                {
                    Show();
                }
            }
        }

        private void 添加到播放列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new Music is built from the current row on every click, so the same song can be
            // added more than once.
            var m = Model.Music.FromDataGridView(dgvMusic.CurrentRow);
            playList.Items.Add(m);
        }

        private void 收藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = Model.Music.FromDataGridView(dgvMusic.CurrentRow);
            // Love is set on the new copy built from the row, and that copy is added to the
            // favourites.
            m.Love = true;
            lstLove.Items.Add(m);
        }

        /// <summary>
        /// Rebuilds Result from the rows the grid shows now, so after a filter the batch window
        /// receives only the filtered songs, and Result keeps that subset from then on. The window
        /// gets this form as MainForm and the same style.
        /// </summary>
        private void 批量操作ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Result.Clear();
            foreach (DataGridViewRow row in dgvMusic.Rows)
            {
                Result.Add(Model.Music.FromDataGridView(row));
            }
            var frm = new FrmMultiple(Result);
            frm.MainForm = this;
            frm.Style = Style;
            frm.Show();
        }

        private void btnExportList_Click(object sender, EventArgs e)
        {
            if (folder.ShowDialog() == DialogResult.OK)
            {
                var lst = new List<Model.Music>();

                // The open tab decides what is exported: index 3 is the play list, 4 the
                // favourites, and on any other tab an empty list goes to SaveList.
                switch (tabControl.SelectedIndex)
                {
                    case 3:
                        foreach (Model.Music m in playList.Items)
                        {
                            lst.Add(m);
                        }
                        break;
                    case 4:
                        foreach (Model.Music m in lstLove.Items)
                        {
                            lst.Add(m);
                        }
                        break;
                    default:
                        break;
                }
                Model.Music.SaveList(folder.SelectedPath, lst);
            }
        }


        private void btnDeleteLove_Click(object sender, EventArgs e)
        {
            lstLove.Items.Remove(lstLove.SelectedItem);
        }

        private void btnDeleteList_Click(object sender, EventArgs e)
        {
            playList.Items.Remove(playList.SelectedItem);
        }

        private void btnClearList_Click(object sender, EventArgs e)
        {
            if (UIMessageDialog.ShowAskDialog(this, "提示", "确认清空播放列表?"))
            {
                playList.Items.Clear();
            }
        }

        private void btnClearLove_Click(object sender, EventArgs e)
        {
            if (UIMessageDialog.ShowAskDialog(this, "提示", "确认清空我的收藏?"))
            {
                lstLove.Items.Clear();
            }
        }

        private void txtWord_Enter(object sender, EventArgs e)
        {
            // Entering the box makes Enter trigger btnSearch and removes the placeholder so that
            // typing starts empty.
            this.AcceptButton = btnSearch;
            if (txtWord.Text == empty)
            {
                txtWord.Text = "";
                txtWord.ForeColor = Color.FromArgb(48, 48, 48);
            }
        }

        private void txtWord_Leave(object sender, EventArgs e)
        {
            // Leaving the box blank puts the grey placeholder back.
            if (string.IsNullOrWhiteSpace(txtWord.Text))
            {
                txtWord.Text = empty;
                txtWord.ForeColor = Color.FromArgb(173, 178, 181);
            }
        }

        private void txtProxy_TextChanged(object sender, EventArgs e)
        {
            //设置全局代理
            HttpHelper.Proxy = txtProxy.Text;

        }

        private void chkTop_ValueChanged(object sender, bool value)
        {
            this.TopMost = chk总在最前.Checked;
        }



        private void 下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bgwDown.IsBusy)
            {
                UIMessageTip.ShowError("当前有任务正在进行中");
                return;
            }
            // Passes the grid itself; LoadMusic reads the selected row on the worker thread.
            bgwDown.RunWorkerAsync(dgvMusic);
        }

        private void chkControl_ValueChanged(object sender, bool value)
        {

            //控制台
            if (chkControl.Checked)
            {
                Win32Helper.AllocConsole();
            }
            else
            {
                Win32Helper.FreeConsole();
            }


        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openMusic.ShowDialog() == DialogResult.OK)
            {
                // Opens a file straight into CurrentMusic, without the play worker or LoadMusic.
                CurrentMusic = Model.Music.FromFile(openMusic.FileName);
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic != null && saveMusic.ShowDialog() == DialogResult.OK)
            {
                CurrentMusic.SaveFile(saveMusic.FileName);
            }
        }

        private void btnImportList_Click(object sender, EventArgs e)
        {
            if (folder.ShowDialog() == DialogResult.OK)
            {
                var lst = Model.Music.LoadList(folder.SelectedPath);
                foreach (var m in lst)
                {
                    // Imported songs go to the list of the open tab (3 for the play list, 4 for
                    // favourites); on any other tab they are read and then dropped.
                    switch (tabControl.SelectedIndex)
                    {
                        case 3:
                            playList.Items.Add(m);
                            break;
                        case 4:
                            lstLove.Items.Add(m);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void btnGC_Click(object sender, EventArgs e)
        {
            GC.Collect();
        }

        /// <summary>
        /// 不透明度
        /// </summary>
        private void trcOpacity_ValueChanged(object sender, EventArgs e)
        {
            // A value of 0 is skipped, so the window cannot be made fully transparent; 85 gives an
            // Opacity of 0.85.
            if (trc不透明度.Value > 0)
                Opacity = trc不透明度.Value / 100d;
        }

        private void btnPlayMode_MouseUp(object sender, MouseEventArgs e)
        {
            // Refills menuPlayMode first, taking the mode items back from the other menu if
            // needed, then shows it at the click point relative to the button.
            menuPlayMode_Opening(null, null);
            menuPlayMode.Show(btnPlayMode, e.Location);
        }

        private void 播放模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each mode item's Tag holds the PlayMode number, and Convert.ToInt32 turns it into
            // the enum; the button images are then found by mode name, as in SetDesign.
            Mode = (PlayMode)Convert.ToInt32((sender as ToolStripDropDownItem).Tag);
            var img = Properties.Resources.ResourceManager.GetObject(Mode.ToString()) as Image;
            btnPlayMode.BackgroundImage = img;
            MiniPlayer.btnPlayMode.BackgroundImage = img;
        }

        private void 搜索曲名SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvMusic.CurrentRow == null)
            {
                UIMessageTip.ShowError("您未选择任何歌曲");
                return;
            }
            var m = Model.Music.FromDataGridView(dgvMusic.CurrentRow);
            // The box gets the song name even when a search is already running and no new one
            // starts.
            txtWord.Text = m.Name;

            if (!bgwSearch.IsBusy)
            {
                pn = 1;
                var args = new SearchArgs(m.Name, pn, true);
                var ms = (MusicSource)cboSource.SelectedItem;
                args.Source = ms.Value;
                bgwSearch.RunWorkerAsync(args);
            }
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }
        /// <summary>
        /// 上曲
        /// </summary>
        public void btnPre_Click(object sender, EventArgs e)
        {
            if (playList.Items.Count == 0)
                return;
            // Steps backwards with wrap-around: with 5 items, index 0 goes to item 4.
            if (Index != 0)
                CurrentMusic = playList.Items[Index - 1] as Model.Music;
            else
                CurrentMusic = playList.Items[playList.Items.Count - 1] as Model.Music;
        }
        /// <summary>
        /// 下曲
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (playList.Items.Count == 0)
                return;
            // Random mode picks any item; otherwise the step is forward with wrap-around, the same
            // as 列表循环 in tmrPlayer_Tick.
            if (Mode == PlayMode.随机播放)
            {
                CurrentMusic = playList.Items[MathEx.RNGRandom(playList.Items.Count)] as Model.Music;
            }
            else
            {
                if (Index != playList.Items.Count - 1)
                    CurrentMusic = playList.Items[Index + 1] as Model.Music;
                else
                    CurrentMusic = playList.Items[0] as Model.Music;
            }
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public void 显示隐藏主界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Visible)
                Hide();
            else
            {
                Show();
                // Showing the window also restores it from the minimized state.
                WindowState = FormWindowState.Normal;
            }

        }

        private void btnLrcEditor_Click(object sender, EventArgs e)
        {
            var frm = new FrmLrcEditor();
            frm.Show();
        }

        private void 编辑歌词toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs lyrics to be loaded. Playback is paused, and the editor opens on the current
            // song with this form as its MyParent.
            if (CurrentLrc == null)
                return;
            player.Ctlcontrols.pause();
            var frm = new FrmLrcEditor(CurrentMusic);
            frm.MyParent = this;
            frm.Show();
        }
        /// <summary>
        /// 批量下载
        /// </summary>
        public void Download(List<Model.Music> list)
        {
            // Each item goes through Download, which starts its download and returns without
            // waiting.
            foreach (var m in list)
            {
                Download(m);
            }
        }

        /// <summary>
        /// 发现音乐:解析磁贴Tag中的网易云歌单
        /// </summary>
        private void btnSearchCollection(object sender, EventArgs e)
        {
            if (bgwSearch.IsBusy)
            {
                UIMessageTip.ShowError("当前有任务正在进行中");
                return;
            }
            // The search text is "@" followed by the clicked tile's Tag, it is searched against
            // the "wy" source, and tab 0 is selected so the results are visible.
            txtWord.Text = "@" + (sender as Control).Tag;
            txtWord.ForeColor = Color.FromArgb(48, 48, 48);
            tabControl.SelectedIndex = 0;
            pn = 1;
            var args = new SearchArgs(txtWord.Text, pn, true);
            args.Source = "wy";
            bgwSearch.RunWorkerAsync(args);
        }

        private void dgvMusic_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu items read CurrentRow, so the right-clicked row becomes current first.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // A click on the row header has ColumnIndex -1, so Math.Max falls back to the
                // first cell.
                dgvMusic.CurrentCell = dgvMusic.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
                menuMusic.Show(Cursor.Position);
            }
        }

        private void dgvMusic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click plays the grid's selected row through bgwPlay.
            if (!bgwPlay.IsBusy)
                bgwPlay.RunWorkerAsync(dgvMusic);
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }

        private void playList_ItemDoubleClick(object sender, EventArgs e)
        {
            // The clicked list box itself is passed, and LoadMusic takes its selected item.
            if (!bgwPlay.IsBusy)
                bgwPlay.RunWorkerAsync(sender);
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }

        private void txtWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Once btnSearch is the AcceptButton the form takes Enter before KeyDown, so this
            // searches only when it is not.
            if (e.KeyCode == Keys.Enter)
                btnSearch_Click(sender, e);
        }

        private void 搜索艺术家ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvMusic.CurrentRow == null)
            {
                UIMessageTip.ShowError("您未选择任何歌曲");
                return;
            }
            var m = Model.Music.FromDataGridView(dgvMusic.CurrentRow);
            txtWord.Text = m.Artist;

            if (!bgwSearch.IsBusy)
            {
                pn = 1;
                var args = new SearchArgs(m.Artist, pn, true);
                var ms = (MusicSource)cboSource.SelectedItem;
                args.Source = ms.Value;
                bgwSearch.RunWorkerAsync(args);
            }
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }

        private void 刷新toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null)
                return;
            if (!bgwRefresh.IsBusy)
                bgwRefresh.RunWorkerAsync();
            else
                UIMessageTip.ShowError("当前有任务正在进行中");
        }

        /// <summary>
        /// 收藏/取消收藏
        /// </summary>
        public void btnLove_Click(object sender, EventArgs e)
        {
            var m = CurrentMusic;
            if (m == null)
                return;
            // Toggles Love on the playing song and keeps lstLove in step: it is removed when
            // unloved and added once when loved. Both the main and mini player buttons get the
            // matching image.
            m.Love = !m.Love;
            if (!m.Love)
                lstLove.Items.Remove(m);
            else if (!lstLove.Items.Contains(m))
                lstLove.Items.Add(m);
            Image image = m.Love ? Properties.Resources.love : Properties.Resources.unlove;
            btnLove.BackgroundImage = image;
            MiniPlayer.btnLove.BackgroundImage = image;
        }

        private void btnPlayMenu_MouseUp(object sender, MouseEventArgs e)
        {
            menuPlay.Show(btnPlayMenu, e.Location);
        }

        /// <summary>
        /// 左键更换封面,右键保存封面
        /// </summary>
        private void picAlbum_MouseUp(object sender, MouseEventArgs e)
        {
            // A left click sets PicUrl to a chosen image file and reloads the cover with LoadPic.
            // A right click saves the shown BackgroundImage as JPEG, whatever extension was
            // chosen.
            if (e.Button == MouseButtons.Left && CurrentMusic != null && openPic.ShowDialog() == DialogResult.OK)
            {
                CurrentMusic.PicUrl = openPic.FileName;
                LoadPic(CurrentMusic);
            }
            else if (e.Button == MouseButtons.Right && savePic.ShowDialog() == DialogResult.OK)
            {
                picAlbum.BackgroundImage.Save(savePic.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        private void picMusic_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = 正在播放;
        }

        /// <summary>
        /// 播放列表中选中的歌曲移动step位
        /// </summary>
        private void MoveSelected(int step)
        {
            // Moves the selected play-list item by step places and keeps it selected: index 2 with
            // step -1 lands at 1. Nothing happens without a selection or when the target is
            // outside the list, such as the first item moving up.
            int i = playList.SelectedIndex, j = i + step;
            if (i < 0 || j < 0 || j >= playList.Items.Count)
                return;
            var m = playList.Items[i];
            playList.Items.RemoveAt(i);
            playList.Items.Insert(j, m);
            playList.SelectedIndex = j;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            btnDeleteList_Click(sender, e);
        }

        /// <summary>
        /// 应用设置
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Settings are written and then read back, so the form applies the values exactly as
            // they were stored.
            SaveSettings();
            LoadSettings();
            UIMessageTipHelper.ShowSuccessTip(this, "设置已应用");
        }

        private void chk在线解析_ValueChanged(object sender, bool value)
        {
            // Switching online parsing also takes the server address from txtIp, and then
            // LoadSources rebuilds the list of sources.
            MusicHelper.Online = value;
            MusicHelper.Ip = txtIp.Text;
            LoadSources();
        }

        private void chk问候语_ValueChanged(object sender, bool value)
        {
        }

        private void cboTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen theme applies to both the main window and the mini player.
            Style = (UIStyle)cbo主题.SelectedItem;
            MiniPlayer.Style = Style;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void 导入歌词toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null || openLrc.ShowDialog() != DialogResult.OK)
                return;
            // The file is read with Encoding.Default, the system ANSI code page. Its Export text
            // is stored on the song and the lyric is shown.
            var lrc = Lyric.FromFile(openLrc.FileName, Encoding.Default);
            CurrentMusic.Lrc = lrc.Export;
            LoadLrc(lrc);
        }

        private void 保存歌词ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentLrc == null || saveLrc.ShowDialog() != DialogResult.OK)
                return;
            // FilterIndex counts from 1: 1 saves LRC, 2 saves plain text, and any other index
            // saves nothing.
            switch (saveLrc.FilterIndex)
            {
                case 1:
                    CurrentLrc.Save(saveLrc.FileName, Encoding.Default);
                    break;
                case 2:
                    CurrentLrc.SaveText(saveLrc.FileName, Encoding.Default);
                    break;
            }
        }

        private void lRCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentLrc != null)
                Clipboard.SetText(CurrentLrc.Export);
        }

        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies only the text of each lyric line, one per line, without timestamps.
            if (CurrentLrc != null)
                Clipboard.SetText(string.Join(Environment.NewLine, CurrentLrc.Words.ConvertAll(w => w.Text)));
        }

        private void 复制歌曲地址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null)
                return;
            Clipboard.SetText(CurrentMusic.Url);
            UIMessageTipHelper.ShowSuccessTip(this, "已复制歌曲地址");
        }

        private void 复制歌曲信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = CurrentMusic;
            if (m == null)
                return;
            // Copies the name, artist and album, separated by \n.
            Clipboard.SetText($"{m.Name}\n{m.Artist}\n{m.Album}");
            UIMessageTipHelper.ShowSuccessTip(this, "已复制歌曲信息");
        }

        /// <summary>
        /// 歌曲地址的二维码,保存为图片
        /// </summary>
        private void 生成二维码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null || savePic.ShowDialog() != DialogResult.OK)
                return;
            // Builds a QR code of the song Url with error correction level Q at 5 pixels per
            // module and saves it as JPEG; the using blocks dispose of both objects.
            using (var data = new QRCoder.QRCodeGenerator().CreateQrCode(CurrentMusic.Url, QRCoder.QRCodeGenerator.ECCLevel.Q))
            using (var img = new QRCoder.QRCode(data).GetGraphic(5))
            {
                img.Save(savePic.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        private void FrmMain_BackColorChanged_1(object sender, EventArgs e)
        {
            // The designer raises this before the mini player exists.
            if (MiniPlayer != null)
                MiniPlayer.Style = Style;
        }

        private void FrmMain_Activated(object sender, EventArgs e)
        {
        }

        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
        }

        private void FrmMain_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hiding the tray icon on close takes it out of the notification area as the program
            // ends.
            notify.Visible = false;
        }
    }
}
