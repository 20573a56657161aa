// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): ListBoxEx and UIListBox on
// a plain ListBox. UIListBox raises ItemClick/ItemDoubleClick with itself as the sender when an item is
// clicked, and ItemsCountChange after items are added or removed through its Items.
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

            private void Changed() => owner.ItemsCountChange?.Invoke(owner, EventArgs.Empty);

            public new int Add(object item)
            {
                int i = base.Add(item);
                Changed();
                return i;
            }

            public new void AddRange(object[] items)
            {
                base.AddRange(items);
                Changed();
            }

            public new void Insert(int index, object item)
            {
                base.Insert(index, item);
                Changed();
            }

            public new void Remove(object value)
            {
                int count = Count;
                base.Remove(value);
                if (Count != count)
                    Changed();
            }

            public new void RemoveAt(int index)
            {
                base.RemoveAt(index);
                Changed();
            }

            public new void Clear()
            {
                base.Clear();
                Changed();
            }
        }
    }
}
