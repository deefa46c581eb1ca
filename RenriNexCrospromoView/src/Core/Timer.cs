/*
 * Fires TimerAction for indexes 0 to Count−1, one per Period of accumulated DTime, then
 * TimerFinish once.
 */
using System;

namespace RenriNex.CrospromoView.Core
{
    public class Timer
	{
		public float Period = 0.1f;

		public System.Action<CrossPromoUpdateArgs, int> TimerAction;
		public System.Action<CrossPromoUpdateArgs> TimerFinish;

		public int Index;
		public int Count;
		public float Time;

		public void Setup(System.Action<CrossPromoUpdateArgs, int> timerAction, System.Action<CrossPromoUpdateArgs> timerFinish)
		{
			Index = 0;
			TimerAction = timerAction;
			TimerFinish = timerFinish;
		}

		public void Update(CrossPromoUpdateArgs e)
		{
			// Example with Count 2: actions run for Index 0 and 1, the tick at Index 2 only
			// advances it to 3, and the next Update fires finish and clears it so it runs once.
			if (Index > Count)
            {
				TimerFinish?.Invoke(e);
				TimerFinish = null;
			}
			else
			{
				if (Time <= 0)
				{
					Time = Period;
					if (Index < Count)
						TimerAction?.Invoke(e, Index);

					++Index;
					
				}
				else Time -= e.DTime;
			}
		}
	}
}
