/*
 * Holds seven integer stats and provides all-zero or uniform construction, field-by-field addition
 * and a compact text form. Addition returns a new instance and leaves both operands unchanged, so
 * a running total is kept by reassigning the sum.
 */
using RenriNex.Core;

namespace OneDay
{
    [GenerateBooster]
    public class StatParams
    {
        public int Partner { get; set; }
        public int Friends { get; set; }
        public int ClassMates { get; set; }
        public int Parents { get; set; }
        public int Studies { get; set; }
        public int Money { get; set; }
        public int Popularity { get; set; }

        /// <summary>
        /// Sets all seven stats to one value, so new StatParams(3) has every stat equal to 3.
        /// </summary>
        public StatParams(int defaultValue)
        {
            Partner = defaultValue;
            Friends = defaultValue;
            ClassMates = defaultValue;
            Parents = defaultValue;
            Money = defaultValue;
            Popularity = defaultValue;
            Studies = defaultValue;
        }

        /// <summary>
        /// Leaves every stat at the int default of 0.
        /// </summary>
        public StatParams()
        {
        }

        /// <summary>
        /// Adds each stat separately, so Money 5 plus Money -2 gives 3. A null operand throws
        /// NullReferenceException.
        /// </summary>
        public static StatParams operator +(StatParams left, StatParams right)
        {
            return new StatParams(
                ) {
                Partner = left.Partner + right.Partner,
                Friends = left.Friends + right.Friends,
                ClassMates = left.ClassMates + right.ClassMates,
                Parents = left.Parents + right.Parents,
                Money = left.Money + right.Money,
                Popularity = left.Popularity + right.Popularity,
                Studies=left.Studies+right.Studies,
            };
        }

        public override string ToString()
        {
            // The output order differs from the property order: Studies comes before Popularity,
            // and Money is last.
            return $"Л:{Partner},Д:{Friends},О:{ClassMates},Р:{Parents},У:{Studies},П:{Popularity},$:{Money}";
        }
    }
}
