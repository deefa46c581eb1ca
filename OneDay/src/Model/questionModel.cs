/*
 * Read-only records for the game's content: questions with yes and no answers, events at a place,
 * reactions and limiters. Each record carries the six stat values for partner, classmates,
 * parents, friends, studies and money, plus a fraction and a question text, all held as strings.
 * Events and limiters take no answers, while questions also carry a reaction string beside their
 * answers. ReactionModel reuses the whole EventModel record and only adds an identifier. None of
 * these classes assigns its own fields, so every getter returns whatever value the field already
 * holds.
 */
using OneDay.Model;

namespace OneDay.Model
{
   /// <summary>
   /// A question record that adds reaction text and the yes and no answer texts to the shared stat
   /// set.
   /// </summary>
   public class QuestionModel : KeyEntityModel, IStats, IPhrase, IAnswer, IFraction
        {
            private string _reaction;
            private string _partner;
            private string _classmates;
            private string _parents;
            private string _friends;
            private string _studies;
            private string _money;
            private string _fraction;
            private string _question;
            private string _yesAnswer;
            private string _noAnswer;

            /// <summary>
            /// Kept as a plain string alongside the answers rather than as a link to a
            /// ReactionModel object.
            /// </summary>
            public string Reaction { get { return _reaction; } }

            public string Partner { get { return _partner; } }

            public string Classmates { get { return _classmates; } }

            public string Parents { get { return _parents; } }

            public string Friends { get { return _friends; } }

            public string Studies { get { return _studies; } }

            public string Money { get { return _money; } }

            public string Fraction { get { return _fraction; } }

            public string Question { get { return _question; } }

            public string YesAnswer { get { return _yesAnswer; } }

            public string NoAnswer { get { return _noAnswer; } }
    }

        /// <summary>
        /// An event record: a place plus the shared stats, fraction and question text, with no
        /// answer fields.
        /// </summary>
        public class EventModel : KeyEntityModel, IStats, IPhrase, IPlace, IFraction
        {
            private string _place;
            private string _partner;
            private string _classmates;
            private string _parents;
            private string _friends;
            private string _studies;
            private string _money;
            private string _fraction;
            private string _question;

            public string Place { get { return _place; } }

            public string Partner { get { return _partner; } }

            public string Classmates { get { return _classmates; } }

            public string Parents { get { return _parents; } }

            public string Friends { get { return _friends; } }

            public string Studies { get { return _studies; } }

            public string Money { get { return _money; } }

            public string Fraction { get { return _fraction; } }

            public string Question { get { return _question; } }
        }

        /// <summary>
        /// Inherits every event getter; the base fields are private, so the only state this class
        /// adds is the identifier.
        /// </summary>
        public class ReactionModel : EventModel
        {
            private string _id;

            /// <summary>
            /// Stored as a string, so any lookup against it matches text rather than numbers.
            /// </summary>
            public string Id { get { return _id; } }
        }

        /// <summary>
        /// A limiter record: a limiter string plus the shared stats, fraction and question text.
        /// </summary>
        public class LimiterModel : KeyEntityModel, IStats, IPhrase, IFraction
        {
            private string _limiter;
            private string _partner;
            private string _classmates;
            private string _parents;
            private string _friends;
            private string _studies;
            private string _money;
            private string _fraction;
            private string _question;

            public string Limiter { get { return _limiter; } }

            public string Partner { get { return _partner; } }

            public string Classmates { get { return _classmates; } }

            public string Parents { get { return _parents; } }

            public string Friends { get { return _friends; } }

            public string Studies { get { return _studies; } }

            public string Money { get { return _money; } }

            public string Fraction { get { return _fraction; } }

            public string Question { get { return _question; } }
        }
}
