// Stands in for the Android API: android.os.Looper and Handler (Xamarin.Android's Android.OS).

using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    /// <summary>
    /// A thread's queue of work. The main looper belongs to the thread that calls
    /// PrepareMainLooper (the host runner's thread, Android's UI thread), or else to the first
    /// thread that asks for it; the host runs what waits in it with RunPending, as Android's
    /// message loop would.
    /// </summary>
    public class Looper : Java.Lang.Object
    {
        private static readonly object Sync = new object();
        private static Looper _main;
        private readonly ConcurrentQueue<Action> _queue = new ConcurrentQueue<Action>();
        private readonly Thread _thread;

        private Looper(Thread thread)
        {
            _thread = thread;
        }

        /// <summary>
        /// Makes the calling thread the main (UI) thread.
        /// </summary>
        public static void PrepareMainLooper()
        {
            lock (Sync)
            {
                if (_main != null && !_main.IsCurrentThread)
                {
                    throw new Java.Lang.RuntimeException("The main Looper has already been prepared.");
                }
                _main = _main ?? new Looper(Thread.CurrentThread);
            }
        }

        public static Looper MainLooper
        {
            get
            {
                lock (Sync)
                {
                    return _main ?? (_main = new Looper(Thread.CurrentThread));
                }
            }
        }

        /// <summary>
        /// The looper of the calling thread: the main looper on the main thread, otherwise none.
        /// </summary>
        public static Looper MyLooper()
        {
            var main = MainLooper;
            return main.IsCurrentThread ? main : null;
        }

        public bool IsCurrentThread
        {
            get { return _thread == Thread.CurrentThread; }
        }

        internal void Enqueue(Action action)
        {
            _queue.Enqueue(action);
        }

        /// <summary>
        /// Host side (not Android's API): runs the work waiting now, in order, on the calling
        /// thread, and returns how many ran. Work posted meanwhile waits for the next call.
        /// </summary>
        public int RunPending()
        {
            var count = _queue.Count;
            var ran = 0;
            Action action;
            while (ran < count && _queue.TryDequeue(out action))
            {
                action();
                ran++;
            }
            return ran;
        }
    }

    /// <summary>
    /// Posts work to a looper's thread.
    /// </summary>
    public class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;

        /// <summary>
        /// A handler for the calling thread's looper.
        /// </summary>
        public Handler()
            : this(Looper.MyLooper())
        {
        }

        public Handler(Looper looper)
        {
            if (looper == null)
            {
                throw new Java.Lang.RuntimeException("Can't create handler inside thread that has not called Looper.prepare()");
            }
            _looper = looper;
        }

        public Looper Looper
        {
            get { return _looper; }
        }

        public bool Post(Action action)
        {
            _looper.Enqueue(action);
            return true;
        }
    }
}
