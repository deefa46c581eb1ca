/*
 * Ending entry that ties a fraction to a minimum and maximum, all kept as strings.
 */
namespace OneDay.Model
{
    public class EndingModel
    {
        private string _fraction;
        private string _min;
        private string _max;

        public string Fraction { get { return _fraction; } }

        public string Min { get { return _min; } }

        public string Max { get { return _max; } }
    }
}
