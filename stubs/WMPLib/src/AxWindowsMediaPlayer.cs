// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which exists
// only on Windows. It decodes nothing and plays no sound: every medium is taken to be 180 seconds
// (MediaLength) long, and while "playing" a clock runs (times settings.rate). A non-empty URL starts
// playing; at the end the state goes to MediaEnded, then Stopped. MediaChange and PlayStateChange are
// raised on the thread that created the control; changes made from other threads are reported from
// there within a tenth of a second.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_MediaChangeEvent
    {
        public object item;

        public _WMPOCXEvents_MediaChangeEvent(object item)
        {
            this.item = item;
        }
    }

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        /// <summary>The new state, a WMPPlayState number.</summary>
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize, IWMPControls, IWMPSettings
    {
        /// <summary>The length in seconds every medium is taken to have.</summary>
        private const double MediaLength = 180;

        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        private readonly object sync = new object();
        private readonly int ownerThread = Thread.CurrentThread.ManagedThreadId;
        private readonly Queue<Action> pending = new Queue<Action>();
        private readonly System.Windows.Forms.Timer clock = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly Stopwatch watch = new Stopwatch();
        private string url = "";
        private WMPPlayState state = WMPPlayState.wmppsUndefined;
        private double startPosition;
        private double rate = 1;
        private int volume = 50;

        public AxWindowsMediaPlayer()
        {
            clock.Tick += Clock_Tick;
            clock.Start();
        }

        /// <summary>The control's saved state. The stand-in keeps it and reads nothing from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public string URL
        {
            get => url;
            set
            {
                value = value ?? "";
                lock (sync)
                {
                    url = value;
                    startPosition = 0;
                    watch.Reset();
                    // Any non-empty URL starts playing at once and goes straight to Playing. The
                    // real control starts only while settings.autoStart is true (its default), and
                    // it first reports transitional states such as Transitioning.
                    if (value.Length > 0)
                    {
                        state = WMPPlayState.wmppsPlaying;
                        watch.Start();
                    }
                    else if (state != WMPPlayState.wmppsUndefined)
                        state = WMPPlayState.wmppsStopped;
                    else
                        return;
                }
                Raise(() => MediaChange?.Invoke(this, new _WMPOCXEvents_MediaChangeEvent(currentMedia)));
                RaiseState();
            }
        }

        public WMPPlayState playState
        {
            get { lock (sync) return state; }
        }

        public IWMPControls Ctlcontrols => this;

        public IWMPSettings settings => this;

        public IWMPMedia currentMedia
        {
            get { lock (sync) return new Media(url.Length > 0 ? MediaLength : 0); }
        }

        void IWMPControls.play()
        {
            lock (sync)
            {
                if (url.Length == 0 || state == WMPPlayState.wmppsPlaying)
                    return;
                state = WMPPlayState.wmppsPlaying;
                watch.Restart();
            }
            RaiseState();
        }

        void IWMPControls.pause()
        {
            lock (sync)
            {
                if (state != WMPPlayState.wmppsPlaying)
                    return;
                startPosition = Position();
                watch.Reset();
                state = WMPPlayState.wmppsPaused;
            }
            RaiseState();
        }

        double IWMPControls.currentPosition
        {
            get { lock (sync) return Position(); }
            set
            {
                lock (sync)
                {
                    if (url.Length == 0)
                        return;
                    startPosition = Math.Max(0, Math.Min(MediaLength, value));
                    if (watch.IsRunning)
                        watch.Restart();
                }
            }
        }

        string IWMPControls.currentPositionString => Format(Ctlcontrols.currentPosition);

        int IWMPSettings.volume
        {
            get => volume;
            set => volume = Math.Max(0, Math.Min(100, value));
        }

        double IWMPSettings.rate
        {
            get => rate;
            set
            {
                lock (sync)
                {
                    startPosition = Position();
                    if (watch.IsRunning)
                        watch.Restart();
                    rate = value;
                }
            }
        }

        /// <summary>Seconds into the medium: the last fixed position plus the clock times the rate.</summary>
        private double Position() =>
            url.Length == 0 ? 0 : Math.Min(MediaLength, startPosition + watch.Elapsed.TotalSeconds * rate);

        private static string Format(double seconds)
        {
            int s = (int)seconds;
            return $"{s / 60:00}:{s % 60:00}";
        }

        private void RaiseState()
        {
            var now = playState;
            Raise(() => PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)now)));
        }

        /// <summary>Raises an event now on the owner thread, else queues it for the clock there.</summary>
        private void Raise(Action raise)
        {
            if (Thread.CurrentThread.ManagedThreadId == ownerThread)
            {
                Invalidate();
                raise();
            }
            else
                lock (pending)
                    pending.Enqueue(raise);
        }

        private void Clock_Tick(object sender, EventArgs e)
        {
            while (true)
            {
                Action raise;
                lock (pending)
                {
                    if (pending.Count == 0)
                        break;
                    raise = pending.Dequeue();
                }
                raise();
            }
            string playing;
            lock (sync)
            {
                if (state != WMPPlayState.wmppsPlaying)
                    return;
                if (Position() < MediaLength)
                {
                    Invalidate();
                    return;
                }
                startPosition = MediaLength;
                watch.Reset();
                state = WMPPlayState.wmppsMediaEnded;
                playing = url;
            }
            RaiseState();
            lock (sync)
            {
                // A handler may already have started another medium.
                if (state != WMPPlayState.wmppsMediaEnded || url != playing)
                    return;
                state = WMPPlayState.wmppsStopped;
                startPosition = 0;
            }
            RaiseState();
        }

        /// <summary>
        /// The real control shows the video and its own controls here. This stub only draws the
        /// state name and the position over the length as text, such as "Playing 00:12/03:00".
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = $"{playState.ToString().Substring(5)} {Ctlcontrols.currentPositionString}/{currentMedia.durationString}";
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                clock.Dispose();
            base.Dispose(disposing);
        }

        private class Media : IWMPMedia
        {
            public Media(double duration)
            {
                this.duration = duration;
            }

            public double duration { get; }

            public string durationString => duration > 0 ? Format(duration) : "";
        }
    }
}
