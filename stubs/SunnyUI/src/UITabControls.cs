// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UITabControl and
// UITabControlMenu on a plain TabControl. The designers set owner drawing, so the tabs draw their own
// captions, left to right also on tabs placed at the side. As in the designers, the pages fill all beside
// (menu) or below the tabs, without TabControl's page border.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
        public override Rectangle DisplayRectangle => new Rectangle(0, ItemSize.Height, Width, Math.Max(0, Height - ItemSize.Height));

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabCaption.Draw(this, e, HorizontalAlignment.Center);
            base.OnDrawItem(e);
        }
    }

    public class UITabControlMenu : TabControl
    {
        public HorizontalAlignment TextAlignment { get; set; } = HorizontalAlignment.Center;

        public override Rectangle DisplayRectangle => new Rectangle(ItemSize.Height + 1, 0, Math.Max(0, Width - ItemSize.Height - 1), Height);

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabCaption.Draw(this, e, TextAlignment);
            base.OnDrawItem(e);
        }
    }

    internal static class TabCaption
    {
        public static void Draw(TabControl tabs, DrawItemEventArgs e, HorizontalAlignment align)
        {
            if (e.Index < 0 || e.Index >= tabs.TabPages.Count)
                return;
            bool selected = e.Index == tabs.SelectedIndex;
            using (var back = new SolidBrush(selected ? Color.FromArgb(80, 160, 255) : Color.FromArgb(243, 249, 255)))
                e.Graphics.FillRectangle(back, e.Bounds);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                        | (align == HorizontalAlignment.Left ? TextFormatFlags.Left
                           : align == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
            var bounds = Rectangle.Inflate(e.Bounds, -6, 0);
            TextRenderer.DrawText(e.Graphics, tabs.TabPages[e.Index].Text, tabs.Font, bounds,
                selected ? Color.White : Color.FromArgb(48, 48, 48), flags);
        }
    }
}
