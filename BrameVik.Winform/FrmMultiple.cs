/*
 * Shows a batch of Music items in a list box, lets the user drop items by double-clicking them,
 * then copies whatever remains into the main form's favourites list or play list, or passes it to
 * the main form's Download method. The caption shows the current item count. MainForm must be
 * assigned before any button is clicked, because each button handler dereferences it.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrameVik.BLLEX;
using BrameVik.Model;

namespace BrameVik.Winform
{
    public partial class FrmMultiple : UIForm
    {
        public List<Music> List { get; set; }
        public FrmMain MainForm { get; set; }

        public FrmMultiple(List<Music> list)
        {
            List = list;
            // InitializeComponent has to run before the loop, because it is what creates lstMusic.
            InitializeComponent();
            foreach (Music item in List)
            {
                lstMusic.Items.Add(item);
            }

            // The caption is set once here; later count changes arrive through
            // lstMusic_ItemsCountChange.
            Text = string.Format("共有{0}首歌", lstMusic.Count);
        }

        private void lstMusic_ItemsCountChange(object sender, EventArgs e)
        {
            this.Text = string.Format("共有{0}首歌", lstMusic.Count);
        }

        private void lstMusic_ItemDoubleClick(object sender, EventArgs e)
        {
            this.lstMusic.Items.Remove(this.lstMusic.SelectedItem);
        }

        private void btnLove_Click(object sender, EventArgs e)
        {
            foreach (Music item in this.lstMusic.Items)
            {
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
            // The list box items are copied into a new list so Download gets a List<Music> holding
            // only the items still shown.
            List<Music> list = new List<Music>();
            foreach (Music item in this.lstMusic.Items)
            {
                list.Add(item);
            }

            MainForm.Download(list);
        }

        private void bgwDown_DoWork(object sender, DoWorkEventArgs e)
        {

        }
    }
}
