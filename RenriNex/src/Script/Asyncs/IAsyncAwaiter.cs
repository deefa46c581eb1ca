/*
 * Declares awaiter shapes, with and without a result, that meet the pattern the C# await keyword
 * needs: IsCompleted, GetResult and OnCompleted from INotifyCompletion.
 */
using System.Runtime.CompilerServices;

namespace RenriNex.Script.Asyncs
{
    public interface IAsyncAwaiter : INotifyCompletion
    {
        bool IsCompleted { get; }

        void GetResult();
    }

    public interface IAsyncAwaiter<out T> : INotifyCompletion
    {
        bool IsCompleted { get; }

        T GetResult();
    }
}
