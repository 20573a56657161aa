/*
 * Batch window that lists a set of songs and lets the user double-click to drop some of them. The
 * songs that remain can then be added to the main form's favourites or play list, or passed to its
 * Download. MainForm must be set before any button is used, and the title keeps showing the
 * current count.
 */
using BrameVik.Model;
using Sunny.UI;
using System;
using System.Collections.Generic;

namespace SunnyMusic
{
    /// <summary>
    /// 批量操作:把列表中的歌曲加入播放列表、收藏或下载
    /// </summary>
    public partial class FrmMultiple : UIForm
    {
        public List<Music> List { get; set; }
        public FrmMain MainForm { get; set; }

        public FrmMultiple(List<Music> list)
        {
            List = list;
            InitializeComponent();
            // Songs are copied into lstMusic, so removing them here changes only the list box and
            // never the List passed in.
            foreach (Music item in List)
            {
                lstMusic.Items.Add(item);
            }

            Text = string.Format("共有{0}首歌", lstMusic.Count);
        }

        private void lstMusic_ItemsCountChange(object sender, EventArgs e)
        {
            this.Text = string.Format("共有{0}首歌", lstMusic.Count);
        }

        /// <summary>
        /// 双击移出列表
        /// </summary>
        private void lstMusic_ItemDoubleClick(object sender, EventArgs e)
        {
            this.lstMusic.Items.Remove(this.lstMusic.SelectedItem);
        }

        private void btnLove_Click(object sender, EventArgs e)
        {
            foreach (Music item in this.lstMusic.Items)
            {
                // Each press appends every song again, and entries already in lstLove are not
                // checked.
                this.MainForm.lstLove.Items.Add(item);
            }

            UIMessageTipHelper.ShowSuccessTip(this, "收藏成功");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            foreach (Music item in this.lstMusic.Items)
            {
                this.MainForm.playList.Items.Add(item);
            }
            UIMessageTipHelper.ShowSuccessTip(this, "添加成功");
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // The songs are gathered into a plain List for Download, taken from what is left after
            // removals rather than from the original List.
            List<Music> list = new List<Music>();
            foreach (Music item in this.lstMusic.Items)
            {
                list.Add(item);
            }

            MainForm.Download(list);
        }
    }
}
