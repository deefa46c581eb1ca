// Stands in for java.lang.Thread (Xamarin.Android's Java.Lang.Thread): the current thread and its priority.

using System.Threading;

namespace Java.Lang
{
    /// <summary>
    /// A view of a .NET thread as a Java thread. Priority runs from 1 (lowest) to 10 (highest)
    /// and is handed on to the .NET thread's priority.
    /// </summary>
    public class Thread : Object
    {
        private readonly System.Threading.Thread _thread;

        private Thread(System.Threading.Thread thread)
        {
            _thread = thread;
        }

        public static Thread CurrentThread()
        {
            return new Thread(System.Threading.Thread.CurrentThread);
        }

        public int Priority
        {
            get
            {
                switch (_thread.Priority)
                {
                    case ThreadPriority.Lowest: return 1;
                    case ThreadPriority.BelowNormal: return 3;
                    case ThreadPriority.AboveNormal: return 7;
                    case ThreadPriority.Highest: return 10;
                    default: return 5;
                }
            }
            set
            {
                if (value < 1 || value > 10)
                {
                    throw new IllegalArgumentException("priority " + value);
                }
                _thread.Priority = value <= 2 ? ThreadPriority.Lowest
                    : value <= 4 ? ThreadPriority.BelowNormal
                    : value <= 6 ? ThreadPriority.Normal
                    : value <= 8 ? ThreadPriority.AboveNormal
                    : ThreadPriority.Highest;
            }
        }
    }
}
