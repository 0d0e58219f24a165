// Stand-in for Android.OS.Looper and Handler of Mono.Android: the one UI thread. It runs posted work in
// order, carries a SynchronizationContext so awaits in UI code come back to it, and can be run until idle.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        readonly object m_Lock = new object();
        readonly List<(long due, Action work)> m_Queue = new List<(long, Action)>();
        readonly Thread m_Thread;
        bool m_Busy;
        long m_LastActivity;
        static Looper s_Main;

        Looper()
        {
            m_Thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            Android.App.Application.SynchronizationContext = new LooperSynchronizationContext(this);
            m_Thread.Start();
        }

        public static Looper MainLooper
        {
            get { lock (typeof(Looper)) return s_Main ??= new Looper(); }
        }

        public Java.Lang.Thread Thread => Java.Lang.Thread.CurrentThread();
        public bool IsCurrentThread => System.Threading.Thread.CurrentThread == m_Thread;

        internal static long Now => Environment.TickCount64;

        internal void Enqueue(Action work, long delayMs = 0)
        {
            lock (m_Lock)
            {
                long due = Now + Math.Max(0, delayMs);
                int i = m_Queue.Count;
                while (i > 0 && m_Queue[i - 1].due > due) i--;
                m_Queue.Insert(i, (due, work));
                m_LastActivity = Now;
                Monitor.PulseAll(m_Lock);
            }
        }

        /// <summary>Runs work on the UI thread and waits for it (inline when already on it).</summary>
        public void Invoke(Action work)
        {
            if (IsCurrentThread) { work(); return; }
            System.Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() => { try { work(); } catch (System.Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(Android.App.Application.SynchronizationContext);
            while (true)
            {
                Action work;
                lock (m_Lock)
                {
                    while (m_Queue.Count == 0 || m_Queue[0].due > Now)
                        Monitor.Wait(m_Lock, m_Queue.Count == 0 ? Timeout.Infinite : (int)Math.Max(1, m_Queue[0].due - Now));
                    work = m_Queue[0].work;
                    m_Queue.RemoveAt(0);
                    m_Busy = true;
                }
                try { work(); }
                catch (System.Exception e) { Android.Runtime.AndroidEnvironment.Raise(e); }
                finally { lock (m_Lock) { m_Busy = false; m_LastActivity = Now; } }
            }
        }

        bool QueueIdle(long horizon)
        {
            lock (m_Lock) return !m_Busy && (m_Queue.Count == 0 || m_Queue[0].due > Now + horizon);
        }

        /// <summary>Runs until the queue is empty (work due within a second counts as pending), the thread
        /// pool has no queued or running work, and nothing new was posted for a quiet period.</summary>
        public bool RunUntilIdle(int timeoutMs = 15000, int quietMs = 250)
        {
            if (IsCurrentThread) return false;
            long end = Now + timeoutMs;
            int self = System.Threading.Thread.CurrentThread.IsThreadPoolThread ? 1 : 0;
            long quietSince = -1;
            while (Now < end)
            {
                ThreadPool.GetAvailableThreads(out int avail, out _);
                ThreadPool.GetMaxThreads(out int max, out _);
                bool idle = QueueIdle(1000) && ThreadPool.PendingWorkItemCount == 0;
                // Busy pool threads may be background work that will post to the UI thread, or threads that
                // are not the app's (a test runner's, an in-process server's): then a longer quiet is asked.
                bool poolIdle = max - avail <= self;
                long last; lock (m_Lock) last = m_LastActivity;
                if (!idle || last > quietSince) quietSince = idle ? Math.Max(Now, last) : -1;
                else if (Now - quietSince >= (poolIdle ? quietMs : 4 * quietMs)) return true;
                System.Threading.Thread.Sleep(10);
            }
            return false;
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper m_Looper;
            public LooperSynchronizationContext(Looper looper) { m_Looper = looper; }
            public override void Post(SendOrPostCallback d, object state) => m_Looper.Enqueue(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => m_Looper.Invoke(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public partial class Handler : Java.Lang.Object
    {
        readonly Looper m_Looper;
        public Handler() : this(Looper.MainLooper) { }
        public Handler(Looper looper) { m_Looper = looper ?? Looper.MainLooper; }
        public Looper Looper => m_Looper;
        public bool Post(Action action) { m_Looper.Enqueue(action); return true; }
        public bool Post(Java.Lang.IRunnable r) { m_Looper.Enqueue(r.Run); return true; }
        public bool PostDelayed(Action action, long delayMillis) { m_Looper.Enqueue(action, delayMillis); return true; }
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { m_Looper.Enqueue(r.Run, delayMillis); return true; }
    }
}
