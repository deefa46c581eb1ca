/*
 * Times nested sections with Environment.TickCount. Push stores the start tick and the section
 * name on two parallel stacks, and Pop takes the top of each and adds the elapsed time to that
 * name's total in MethodsInfo. Start clears the names and totals, and Finish feeds the
 * "RenderFrame" and "UpdateFrame" totals into running averages that the matching properties read.
 */
using System.Collections.Generic;

namespace RenriNex.Utilities
{
    public class Profile
    {
        private readonly Stack<int> _time = new Stack<int>();

        public Dictionary<string, int> MethodsInfo = new Dictionary<string, int>();
        private readonly Avarage _renderFrame = new Avarage();
        private readonly Stack<string> _stack = new Stack<string>();
        private readonly Avarage _updateFrame = new Avarage();

        public int RenderFrame
        {
            get { return _renderFrame.GetValue(); }
        }

        public void Start()
        {
            _stack.Clear();
            MethodsInfo.Clear();
        }

        public int UpdateFrame
        {
            get { return _updateFrame.GetValue(); }
        }

        public void Push(string methodName)
        {
            _time.Push(System.Environment.TickCount);
            _stack.Push(methodName);
        }

        public void Pop()
        {
            // With no pushed name, Pop returns without touching either stack.
            if (_stack.Count == 0)
                return;

            string peek = _stack.Pop();

            // TickCount counts milliseconds, so a 3 ms section is stored as 3000.
            int tick = System.Environment.TickCount - _time.Pop();
            int elapsedMicroseconds = tick*1000;

            // Repeated pushes of the same name between Start and Finish add up under one key.
            if (MethodsInfo.ContainsKey(peek))
                MethodsInfo[peek] += elapsedMicroseconds;
            else
                MethodsInfo.Add(peek, elapsedMicroseconds);
        }

        public void Finish()
        {
            int renderValue;
            MethodsInfo.TryGetValue("RenderFrame", out renderValue);

            int updateValue;
            MethodsInfo.TryGetValue("UpdateFrame", out updateValue);

            // A missing or zero total is not added to the average.
            if (renderValue != 0)
                _renderFrame.AddValue(renderValue);

            if (updateValue != 0)
                _updateFrame.AddValue(updateValue);
        }
    }
}
