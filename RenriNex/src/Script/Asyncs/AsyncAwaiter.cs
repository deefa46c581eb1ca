/*
 * Awaiters whose completion flag is set from outside and that cannot register continuations, so
 * awaiting one works only once IsCompleted is true. The generic form always yields default(T).
 */
using System;
using System.Runtime.CompilerServices;

namespace RenriNex.Script.Asyncs
{
    public class AsyncAwaiter : IAsyncAwaiter, INotifyCompletion
    {
        public AsyncAwaiter()
        {
        }

        public void OnCompleted(Action continuation)
        {
            throw new NotSupportedException();
        }

        public bool IsCompleted { get; set; } 

        public void GetResult()
        {
        }
    }

    public class AsyncAwaiter<T> :  IAsyncAwaiter<T>, INotifyCompletion
    {
        public AsyncAwaiter()
        {
        }

        public void OnCompleted(Action continuation)
        {
            throw new NotSupportedException();
        }

        public bool IsCompleted { get; set; }

        public T GetResult()
        {
            return default(T);
        }
    }
}
