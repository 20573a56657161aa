// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): ListBoxEx and UIListBox on
// a plain ListBox. UIListBox raises ItemClick/ItemDoubleClick with itself as the sender when an item is
// clicked, and ItemsCountChange after items are added or removed through its Items; items changed from
// another thread are changed on the list's own thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>The list whose instance the forms accept as the sender of an item click.</summary>
    public class ListBoxEx : ListBox
    {
    }

    public class UIListBox : ListBoxEx
    {
        public event EventHandler ItemClick;

        public event EventHandler ItemDoubleClick;

        public event EventHandler ItemsCountChange;

        public UIListBox()
        {
            IntegralHeight = false;
        }

        public int Count => Items.Count;

        public new ItemCollection Items => (ItemCollection)base.Items;

        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;

        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public Color ItemSelectForeColor { get; set; } = Color.White;

        protected override ObjectCollection CreateItemCollection() => new ItemCollection(this);

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (SelectedIndex >= 0)
                ItemClick?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (SelectedIndex >= 0)
                ItemDoubleClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The items, telling the list when their number changes.</summary>
        public class ItemCollection : ObjectCollection
        {
            private readonly UIListBox owner;

            public ItemCollection(UIListBox owner) : base(owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Makes a change on the list's own thread: the forms also fill their lists from worker threads,
            /// which Mono's X11 list cannot take (scrolling there waits for an event its own thread takes).
            /// </summary>
            private void Change(Action change)
            {
                int count = Count;
                if (owner.InvokeRequired)
                    owner.Invoke(change);
                else
                    change();
                if (Count != count)
                    owner.ItemsCountChange?.Invoke(owner, EventArgs.Empty);
            }

            public new int Add(object item)
            {
                int i = -1;
                Change(() => i = base.Add(item));
                return i;
            }

            public new void AddRange(object[] items) => Change(() => base.AddRange(items));

            public new void Insert(int index, object item) => Change(() => base.Insert(index, item));

            public new void Remove(object value) => Change(() => base.Remove(value));

            public new void RemoveAt(int index) => Change(() => base.RemoveAt(index));

            public new void Clear() => Change(() => base.Clear());
        }
    }
}
