/*
 * Read-only record for one info-sec question step. It gives where the message appears, who writes
 * it, the helper texts for yes and no, the message, the question and the two answers. It also
 * holds the six stat values for partner, classmates, parents, friends, studies and money. Every
 * value is a string, so any numeric use needs parsing by the caller.
 */
namespace OneDay.Model
{
    public class InfoSecModel : IStats, IPhrase, IAnswer, IPlace
    {
        private string _where;
        private string _whoWrites;
        /// <summary>
        /// Helper texts are separate from the answer texts, so each choice has both a hint and a
        /// reply.
        /// </summary>
        private string _yesHelper;
        private string _noHelper;
        private string _message;
        private string _partner;
        private string _classmates;
        private string _parents;
        private string _friends;
        private string _studies;
        private string _money;
        private string _question;
        private string _yesAnswer;
        private string _noAnswer;

        public string Where { get { return _where; } }

        public string WhoWrites { get { return _whoWrites; } }

        public string YesHelper { get { return _yesHelper; } }

        public string NoHelper { get { return _noHelper; } }

        public string Message { get { return _message; } }

        public string Partner { get { return _partner; } }

        public string Classmates { get { return _classmates; } }

        public string Parents { get { return _parents; } }

        public string Friends { get { return _friends; } }

        public string Studies { get { return _studies; } }

        public string Money { get { return _money; } }

        public string Question { get { return _question; } }

        public string YesAnswer { get { return _yesAnswer; } }

        public string NoAnswer { get { return _noAnswer; } }
    }
}
