using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Forms, the settings and HttpHelper's proxy are process-wide: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrameVik.Tests
{
    /// <summary>
    /// One UI thread with a message loop for every form the tests create (Mono's WinForms wants one).
    /// </summary>
    public static class Ui
    {
        static Form host;

        static void Ensure()
        {
            lock (typeof(Ui))
            {
                if (host != null) return;
                var ready = new ManualResetEventSlim();
                Exception failed = null;
                var t = new Thread(() =>
                {
                    Form f;
                    try
                    {
                        f = new Form();
                        var h = f.Handle;
                    }
                    catch (Exception e)
                    {
                        failed = e;
                        ready.Set();
                        return;
                    }
                    host = f;
                    ready.Set();
                    // An exception in a window's own message (Mono's painting, say) is reported and the loop goes on:
                    // without a handler Mono ends this thread's loop, or the process when it comes twice.
                    Application.ThreadException += (s, e) => Console.Error.WriteLine("UI thread: " + e.Exception);
                    Application.Run();
                });
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
                if (!ready.Wait(60000)) throw new TimeoutException("the UI thread did not start");
                if (failed != null) throw new InvalidOperationException("the UI thread did not start", failed);
            }
        }

        /// <summary>Runs f on the UI thread and returns its result; its exception is thrown here.</summary>
        public static T Run<T>(Func<T> f)
        {
            Ensure();
            if (!host.InvokeRequired) return f();
            T r = default(T);
            Exception ex = null;
            var done = host.BeginInvoke((Action)(() => { try { r = f(); } catch (Exception e) { ex = e; } }));
            if (!done.AsyncWaitHandle.WaitOne(120000)) throw new TimeoutException("the UI thread is blocked");
            if (ex != null) ExceptionDispatchInfo.Capture(ex).Throw();
            return r;
        }

        public static void Run(Action a) => Run<object>(() => { a(); return null; });

        /// <summary>Waits, with the UI thread running, until cond (checked on the UI thread) holds.</summary>
        public static void WaitUntil(Func<bool> cond, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!Run(cond))
            {
                Assert.True(DateTime.Now < end, "timed out waiting on the UI");
                Thread.Sleep(50);
            }
        }
    }
}
