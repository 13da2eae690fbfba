// Stand-in of Android's Looper (Mono.Android): the one UI thread of the stand-in, which runs the
// lifecycle, the views' events and everything posted to it, one action at a time.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    public partial class Looper : Java.Lang.Object
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;

        Looper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }
        protected Looper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Looper MainLooper { get; private set; }

        internal bool IsCurrentThread => System.Threading.Thread.CurrentThread == thread;

        /// <summary>Starts the UI thread (the host does this once, before the app starts).</summary>
        internal static Looper PrepareMainLooper() => MainLooper = new Looper();

        internal bool Post(Action action)
        {
            try { queue.Add(action); return true; }
            catch (InvalidOperationException) { return false; } // the app's process has ended
        }

        internal void PostDelayed(Action action, long delayMillis)
        {
            if (delayMillis <= 0) { Post(action); return; }
            Timer timer = null;
            timer = new Timer(_ => { timer.Dispose(); Post(action); }, null, delayMillis, Timeout.Infinite);
        }

        /// <summary>Runs the action on the UI thread and waits for it; an exception it throws comes back here.</summary>
        internal void Send(Action action)
        {
            if (IsCurrentThread) { action(); return; }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                if (!Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } }))
                    throw new InvalidOperationException("The app's UI thread has ended.");
                done.Wait();
            }
            if (error != null)
                throw error;
        }

        internal void Quit()
        {
            queue.CompleteAdding();
            if (MainLooper == this)
                MainLooper = null;
        }

        void Loop()
        {
            // An await on the UI thread resumes on it, as on Android.
            SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Android.Util.Log.Error("AndroidRuntime", "Uncaught on the UI thread: " + e); }
            }
        }

        class LooperContext : SynchronizationContext
        {
            readonly Looper looper;

            public LooperContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => looper.Send(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
