/*
 * Read-only mission definition with a briefing, a level and conditions on partner, classmates,
 * parents, friends, studies, money and steps. It also carries stat values for the same six areas
 * without steps. All of these are strings, so comparing a condition with a current stat means
 * parsing both.
 */
namespace OneDay.Model
{
    public class MissionModel : IStats
    {
        private string _breifing;
        private string _level;
        /// <summary>
        /// The condition fields sit beside the plain stat fields; a condition and a stat share the
        /// area name, as with partner here and in _partner below.
        /// </summary>
        private string _partnerCondition;
        private string _classmatesCondition;
        private string _parentsCondition;
        private string _friendsCondition;
        private string _studiesCondition;
        private string _moneyCondition;
        /// <summary>
        /// Steps appear only as a condition and have no matching stat value, unlike the six areas.
        /// </summary>
        private string _stepsCondition;
        private string _partner;
        private string _classmates;
        private string _parents;
        private string _friends;
        public string Breifing { get { return _breifing; } }

        public string Level { get { return _level; } }

        public string PartnerCondition { get { return _partnerCondition; } }

        public string ClassmatesCondition { get { return _classmatesCondition; } }

        public string ParentsCondition { get { return _parentsCondition; } }

        public string FriendsCondition { get { return _friendsCondition; } }

        public string StudiesCondition { get { return _studiesCondition; } }

        public string MoneyCondition { get { return _moneyCondition; } }

        public string StepsCondition { get { return _stepsCondition; } }

        public string Partner { get { return _partner; } }

        public string Classmates { get { return _classmates; } }

        public string Parents { get { return _parents; } }

        public string Friends { get { return _friends; } }

        /// <summary>
        /// Studies and money belong to the same stat set as partner through friends, but are
        /// declared lower in the class.
        /// </summary>
        private string _studies;

        public string Studies { get { return _studies; } }

        private string _money;

        public string Money { get { return _money; } }
    }
}
