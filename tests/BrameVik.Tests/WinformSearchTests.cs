/*
 * Exercises the search tab: keyword checks, paging, searching by artist, the Discover tile, result
 * filters, the grid's action columns, batch actions and the batch window. Searches run through
 * helpers that wait for results and then read the grid rows as Music items, and handlers are
 * invoked by name on the UI thread. Downloads are switched on through UserSettings.Current before
 * any file is expected, and are awaited by polling the download folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrameVik.Model;
using BrameVik.Winform;
using Xunit;

namespace BrameVik.Tests
{
    public class WinformSearchTests : WinformBase
    {
        [Fact]
        public void Search_BlankRefused_EnterSearches_LoadMore_ByArtist()
        {
            // Neither a blank keyword nor the prompt text that appears after the box loses focus
            // may start a search or fill the grid.
            Ui.Run(() => Get<Control>("txtWord").Text = "  ");
            Call("btnSearch_Click");
            Call("txtWord_Leave");
            Call("btnSearch_Click");
            Assert.False(Ui.Run(() => Get<bool>("searching") || Grid.DataSource != null));
            Assert.StartsWith("请输入关键字", Ui.Run(() => Get<Control>("txtWord").Text));
            // Entering the box clears the prompt again.
            Call("txtWord_Enter");
            Assert.Equal("", Ui.Run(() => Get<Control>("txtWord").Text));

            Ui.Run(() => Get<Control>("txtWord").Text = "去年夏天");
            // Pressing Enter in the keyword box searches just like the button does.
            Call("txtWord_KeyDown", null, new KeyEventArgs(Keys.Enter));
            WaitSearch();
            Assert.NotEmpty(Rows());
            Assert.All(Rows(), m => Assert.Equal("去年夏天", m.Name));

            // With a page size of 2 the first page has two rows; loading more appends the single
            // remaining song and moves the page number to 2.
            Ui.Run(() => UserSettings.Current.每页显示数量 = 2);
            var rows = Search("王小明", "kw");
            Assert.Equal(2, rows.Count);
            Assert.Equal(rows.Select(m => m.Name).Concat(new[] { "晴空" }), Searched("加载更多ToolStripMenuItem_Click_1").Select(m => m.Name));
            Assert.Equal(2, Ui.Run(() => frm.pn));

            Ui.Run(() => UserSettings.Current.每页显示数量 = 30);
            Select(m => m.Artist == "王小明");
            // Searching by the selected row's artist also puts that artist into the keyword box.
            rows = Searched("搜索艺术家ToolStripMenuItem_Click");
            Assert.Equal("王小明", Ui.Run(() => Get<Control>("txtWord").Text));
            Assert.All(rows, m => Assert.Equal("王小明", m.Artist));
            Assert.Contains(rows, m => m.Name == "晴空");
        }

        [Fact]
        public void DiscoverTile_SearchesItsNeteasePlaylist()
        {
            var rows = Searched("btnSearchCollection", Get<PictureBox>("pictureBox7"), EventArgs.Empty);
            // The tile's playlist holds three songs, all from source "wy", and the search tab is
            // shown afterwards.
            Assert.Equal(new[] { "去年夏天", "去年夏天", "晴空" }, rows.Select(m => m.Name));
            Assert.All(rows, m => Assert.Equal("wy", m.Source));
            Assert.Equal("搜索", Ui.Run(() => Get<TabControl>("tabControl").SelectedTab.Text));
        }

        void Filter(string item) => Call("筛选FToolStripMenuItem_Click", Get<ToolStripMenuItem>(item), EventArgs.Empty);

        [Fact]
        public void Filter_SmartDropsVersionTags_ArtistAndAll()
        {
            // One of the three results carries a version tag, so the smart filter leaves two, one
            // per album.
            Assert.Equal(3, Search("去年夏天").Count);
            Filter("智能筛选ToolStripMenuItem");
            Assert.Equal(new[] { "夏日记忆", "夜行列车" }, Rows().Select(m => m.Album).OrderBy(a => a));
            Filter("全部ToolStripMenuItem");
            Assert.Equal(3, Rows().Count);
            Select(m => m.Artist == "赵一鸣");
            // Artist-only filtering keeps just the selected artist's song.
            Filter("仅查看本歌手ToolStripMenuItem");
            Assert.Equal("夜行列车", Assert.Single(Rows()).Album);
        }

        [Fact]
        public void GridColumns_PlayAddDown_RightClickShowsMenu()
        {
            Search("去年夏天");
            int row = Select(m => m.Album == "夏日记忆");
            Cell("add", row);
            Assert.Equal("夏日记忆", Assert.Single(Items("playList")).Album);

            Cell("down", row);
            // While downloads are off, the download column does nothing and the folder is never
            // created.
            Assert.False(Directory.Exists(dir));
            Ui.Run(() => UserSettings.Current.启用下载 = true);
            Cell("down", row);
            // With downloads on, the file is named from the artist and the song name.
            Ui.WaitUntil(() => File.Exists(Path.Combine(dir, "王小明 - 去年夏天.mp3")));

            Cell("play", row);
            WaitPlaying(m => m.Album == "夏日记忆");

            // Picks the row at the other end of the grid, so the right click must move the current
            // row before showing the menu.
            int other = Ui.Run(() => Grid.Rows.Count) - 1 - row;
            Call("dgvMusic_CellMouseDown", Grid, new DataGridViewCellMouseEventArgs(1, other, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            Assert.True(Ui.Run(() => Get<ContextMenuStrip>("menuMusic").Visible && Grid.CurrentRow.Index == other));
            Ui.Run(() => Get<ContextMenuStrip>("menuMusic").Close());
        }

        void Cell(string column, int row) =>
            Call("dgvMusic_CellContentClick", Grid, new DataGridViewCellEventArgs(Get<DataGridViewColumn>(column).Index, row));

        [Fact]
        public void Batch_AddLoveExportDownload_AndTheBatchWindow()
        {
            Search("去年夏天");
            Filter("智能筛选ToolStripMenuItem");
            // After the smart filter only two rows remain, so the batch actions add two songs and
            // love two songs.
            Call("批量添加到播放列表_Click");
            Call("批量收藏_Click");
            Assert.Equal(2, Items("playList").Count);
            Assert.All(Items("lstLove"), m => Assert.True(m.Love));
            Assert.Equal(2, Items("lstLove").Count);

            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");
            FileDialog(() => Call("导出ToolStripMenuItem_Click"), file);
            // The exported JSON reads back equal to the rows now in the grid.
            Assert.Equal(Rows(), Music.JsonToList(File.ReadAllText(file)));
            File.Delete(file);

            Ui.Run(() => UserSettings.Current.启用下载 = true);
            Call("批量下载ToolStripMenuItem1_Click");
            // The batch download writes one mp3 per grid row, here two.
            Ui.WaitUntil(() => Directory.Exists(dir) && Directory.GetFiles(dir, "*.mp3").Length == 2);

            Ui.Run(() => Get<ToolStripMenuItem>("批量操作ToolStripMenuItem").PerformClick());
            var multiple = Ui.Run(() => Application.OpenForms.OfType<FrmMultiple>().Single());
            Assert.Same(frm, multiple.MainForm);
            // The batch window receives the main form and the current grid rows.
            Assert.Equal(Rows(), multiple.List);
            Ui.Run(() => { Get<Button>(multiple, "btnAdd").PerformClick(); Get<Button>(multiple, "btnLove").PerformClick(); });
            // The window's add and love buttons append the same two songs again, so both lists
            // grow from 2 to 4.
            Assert.Equal(4, Items("playList").Count);
            Assert.Equal(4, Items("lstLove").Count);
            // The folder is deleted first, so the two mp3 files that follow can only come from the
            // batch window's download button.
            Ui.Run(() => Directory.Delete(dir, true));
            Ui.Run(() => Get<Button>(multiple, "btnDown").PerformClick());
            Ui.WaitUntil(() => Directory.Exists(dir) && Directory.GetFiles(dir, "*.mp3").Length == 2);
        }
    }
}
