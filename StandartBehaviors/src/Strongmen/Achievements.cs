/*
 * Holds string keys for achievements as compile-time constants, so callers can refer to each
 * achievement by a named field instead of a literal.
 */
namespace StandartBehaviors.Strongmen
{
	/// <summary>
	/// Being const, each value is copied into calling code at compile time, so changing a string
	/// means rebuilding those callers.
	/// </summary>
	public static class Achievements
	{
	    public const string Rich = "rich";
        public const string Strongman = "strongman";
        public const string Destroyer = "destroyer";
        public const string Perfect = "perfect";
        public const string Desperate = "desperate";
        public const string Cleaner = "cleaner";
        public const string Whipped = "whipped";
        public const string Pirates = "pirates";
        public const string Robbers = "robbers";
        public const string Haste = "haste";
        public const string Sieve = "sieve";
        public const string Unlacky = "unlacky";
        public const string Hole = "hole";
        public const string Drowned = "drowned";
    }
}
