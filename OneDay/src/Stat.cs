/*
 * Keeps one shared set of game stats, applies each delta to the running totals, and reports
 * failure when a stat leaves its allowed range.
 */
namespace OneDay
{
	public class Stat
	{
		private static Stat _instance;
		public static Stat Shared
		{
			get
			{
				return _instance ?? (_instance = new Stat());
			}
		}

		public StatParams CurrentParams { get; private set; }

		public StatParams CurrentDelta { get; private set; }

		private Stat()
		{
			CurrentParams = new StatParams(10);
			CurrentDelta = new StatParams(10);
		}

		public void Update(StatParams delta)
		{
			CurrentDelta = delta;
			// The delta is stored before the addition, so CurrentDelta always reflects the last
			// change applied.
			CurrentParams = CurrentParams + delta;
		}

		public bool IsFailed
		{
			get
			{
				// Each stat except Money fails at 0 or 20 or beyond; Money fails only below zero.
				// For example, Friends at 10 plus a delta of 10 gives 20, which fails.
				if (CurrentParams.Partner <= 0 || CurrentParams.Partner >= 20 || CurrentParams.ClassMates <= 0 ||  CurrentParams.ClassMates >= 20 || CurrentParams.Friends <= 0 || CurrentParams.Friends >= 20 ||
					CurrentParams.Parents <= 0 || CurrentParams.Parents >= 20|| CurrentParams.Money < 0 ||
					CurrentParams.Popularity <= 0 || CurrentParams.Popularity >= 20 || CurrentParams.Studies <= 0 || CurrentParams.Studies >= 20)
				{
					return true;
				}
				return false;
			}
		}

		public void Reset()
		{
			int money = CurrentParams.Money;
			// Money carries over across a reset, while the other values are rebuilt as in the
			// constructor.
			CurrentParams = new StatParams(10) { Money = money };
			CurrentDelta = new StatParams(0);
		}


	}
}
