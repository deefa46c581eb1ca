namespace RenriNex.Utilities
{
    /// <summary>
    /// Running average of the last Count values.
    /// </summary>
    public class Avarage
    {
        private const int Count = 30;

        private readonly int[] _values = new int[Count];
        private int _next;
        private int _filled;
        private long _sum;

        public void AddValue(int value)
        {
            if (_filled == Count)
                _sum -= _values[_next];
            else
                _filled++;
            _values[_next] = value;
            _sum += value;
            _next = (_next + 1) % Count;
        }

        /// <summary>
        /// 0 before any value was added.
        /// </summary>
        public int GetValue()
        {
            return _filled == 0 ? 0 : (int)(_sum / _filled);
        }
    }
}
