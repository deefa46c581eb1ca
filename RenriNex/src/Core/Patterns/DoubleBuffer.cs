namespace RenriNex.Core.Patterns
{
    /// <summary>
    /// Read and Write both hand out the same single instance. The lock only guards fetching the
    /// reference, not later use of the object.
    /// </summary>
    public class DoubleBuffer<T> where T:class,new()
    {
        T _actualReadBuffer=new T();
        
        public T Read()
        {
            lock (this)
            {
                return _actualReadBuffer;
            }
        }
        public T Write()
        {
            lock (this)
            {
                return _actualReadBuffer;
            }
        }

        /// <summary>
        /// Publishes the written buffer for reading. Read and Write share the single instance, so
        /// the written data is already visible and nothing has to change places.
        /// </summary>
        public void Swap()
        {
        }
    }
}
