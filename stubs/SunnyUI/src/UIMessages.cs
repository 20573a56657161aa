// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): the tips (a small window
// over the form that closes itself after a delay) and the message dialogs (modal, returning whether the
// user confirmed). Called from a worker thread, both show on the thread of the form they belong to.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public static class UIMessageTip
    {
        public static void ShowError(string text, int delay = 1000) => Show(null, text, delay, Color.FromArgb(230, 80, 80));

        internal static void Show(Form form, string text, int delay, Color color)
        {
            UIThread.Post(form, owner =>
            {
                var tip = new TipForm(text, color);
                var area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
                tip.Location = new Point(area.Left + (area.Width - tip.Width) / 2, area.Top + (area.Height - tip.Height) / 2);
                var timer = new Timer { Interval = Math.Max(1, delay) };
                timer.Tick += (s, e) =>
                {
                    timer.Dispose();
                    tip.Close();
                };
                tip.Show();
                timer.Start();
            });
        }

        private class TipForm : Form
        {
            public TipForm(string text, Color color)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                BackColor = color;
                var label = new Label
                {
                    Text = text,
                    AutoSize = true,
                    ForeColor = Color.White,
                    Font = new Font(SystemFonts.DefaultFont.FontFamily, 11F),
                    Location = new Point(12, 10)
                };
                Controls.Add(label);
                Size = new Size(Math.Max(120, label.PreferredWidth + 24), label.PreferredHeight + 20);
            }

            protected override bool ShowWithoutActivation => true;
        }
    }

    public static class UIMessageTipHelper
    {
        public static void ShowSuccessTip(this Form form, string text, int delay = 1000) =>
            UIMessageTip.Show(form, text, delay, Color.FromArgb(110, 190, 40));

        public static void ShowErrorTip(this Form form, string text, int delay = 1000) =>
            UIMessageTip.Show(form, text, delay, Color.FromArgb(230, 80, 80));

        public static void ShowInfoTip(this Form form, string text, int delay = 1000) =>
            UIMessageTip.Show(form, text, delay, Color.FromArgb(80, 160, 255));
    }

    public static class UIMessageDialog
    {
        public static bool ShowErrorDialog(this Form form, string text) => Show(form, "错误", text, false);

        public static bool ShowInfoDialog(this Form form, string text) => Show(form, "提示", text, false);

        public static bool ShowAskDialog(this Form form, string title, string text) => Show(form, title, text, true);

        private static bool Show(Form form, string title, string text, bool ask) =>
            UIThread.Invoke(form, owner =>
            {
                using (var dialog = new DialogForm(title, text, ask))
                    return dialog.ShowDialog(owner) == DialogResult.OK;
            });

        /// <summary>The dialog: the text, OK and, when asking, Cancel (Esc cancels).</summary>
        private class DialogForm : UIForm
        {
            public DialogForm(string title, string text, bool ask)
            {
                Text = title;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MinimizeBox = MaximizeBox = ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(16, 16) };
                Controls.Add(label);
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(88, 32) };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Visible = ask, Size = new Size(88, 32) };
                int top = label.Top + label.PreferredHeight + 16;
                ClientSize = new Size(Math.Max(260, label.PreferredWidth + 32), top + ok.Height + 16);
                cancel.Location = new Point(ClientSize.Width - cancel.Width - 16, top);
                ok.Location = new Point(ask ? cancel.Left - ok.Width - 8 : cancel.Left, top);
                Controls.Add(ok);
                Controls.Add(cancel);
                AcceptButton = ok;
                CancelButton = ask ? cancel : ok;
            }
        }
    }

    /// <summary>Runs UI work on the thread that owns the form (or, without one, the first open form).</summary>
    internal static class UIThread
    {
        private static Form Target(Form form)
        {
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
                return form;
            foreach (Form open in Application.OpenForms)
                if (open.IsHandleCreated && !open.IsDisposed)
                    return open;
            return null;
        }

        public static void Post(Form form, Action<Form> action)
        {
            var target = Target(form);
            if (target != null && target.InvokeRequired)
                target.BeginInvoke(action, target);
            else if (target != null || Application.MessageLoop)
                action(target);
        }

        public static T Invoke<T>(Form form, Func<Form, T> func)
        {
            var target = Target(form);
            if (target != null && target.InvokeRequired)
                return (T)target.Invoke(func, target);
            return func(target);
        }
    }
}
