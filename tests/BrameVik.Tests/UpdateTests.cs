/*
 * Runs FrmUpdate modally against the update feed served by StandIn. Show builds the form on the UI
 * thread through Ui.Run, optionally presses btnUpdate once the form appears, and returns the
 * dialog result. The tests check that an older current version is offered the newest file, and
 * that a version which is newer when compared numerically closes with No.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrameVik.Model;
using Update;
using Xunit;

namespace BrameVik.Tests
{
    /// <summary>
    /// FrmUpdate against the stand-in server's update feed (versions 1.0.0 and 1.2.0).
    /// </summary>
    public class UpdateTests
    {
        /// <summary>Shows the updater modally; click presses its update button once it is shown.</summary>
        static DialogResult Show(string current, bool click, Action<FrmUpdate> shown = null)
        {
            StandIn.Start();
            FrmUpdate.UpdateUrl = StandIn.Address + "/update.txt";
            return Ui.Run(() =>
            {
                var f = new FrmUpdate(new VersionInfo { Version = current });
                // Closes the form after 15 seconds if nothing else does, so ShowDialog cannot
                // block the test; the timer starts only once the form is shown.
                var guard = new Timer { Interval = 15000 };
                guard.Tick += (s, e) => { guard.Dispose(); f.Close(); };
                f.Shown += (s, e) =>
                {
                    guard.Start();
                    shown?.Invoke(f);
                    if (click) ((Button)f.Controls["btnUpdate"]).PerformClick();
                };
                using (f) return f.ShowDialog();
            });
        }

        [Fact]
        public void NewerVersion_IsOfferedAndItsFileSavedOnYes()
        {
            // Deleted first so a file left by an earlier run cannot satisfy the length check.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrameVik-1.2.0.zip");
            File.Delete(file);
            string shown = null;
            try
            {
                Assert.Equal(DialogResult.Yes, Show("1.0.0.7", true, f => shown = f.Controls["lblVersion"].Text));
                Assert.Contains("1.2.0", shown);
                Assert.True(new FileInfo(file).Length > 0);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void UpToDate_ClosesWithNo()
        {
            // 1.10 is newer than 1.2 as a version, though not as a string.
            Assert.Equal(DialogResult.No, Show("1.10.0", false));
        }
    }
}
