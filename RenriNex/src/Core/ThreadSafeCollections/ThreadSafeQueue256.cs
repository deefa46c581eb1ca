/*
 * FIFO over Queue<T> that silently drops items once full.
 */
using System.Collections.Generic;

namespace RenriNex.Core.ThreadSafeCollections
{
    public class ThreadSafeQueue256<T>
    {
        readonly Queue<T> _items=new Queue<T>();

        public void Enqueue(T item)
        {
            // Accepts items while Count is at most 1024, so the queue peaks at 1025 items.
            if(_items.Count>1024) return;
            _items.Enqueue(item);
        }

        public bool IsEmpty { get { return _items.Count == 0; } }

        public T Dequeue()
        {
            // Throws InvalidOperationException when empty; check IsEmpty first.
            return _items.Dequeue();
        }
    }
}
