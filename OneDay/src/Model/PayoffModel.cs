/*
 * Payoff entry pairing a money value and a message with a fraction, all stored as strings.
 */
namespace OneDay.Model
{
    public class PayoffModel : IFraction
    {
        private string _money;
        private string _message;
        private string _fraction;

        public string Money { get { return _money; } }

        public string Message { get { return _message; } }

        public string Fraction { get { return _fraction; } }
    }
}
