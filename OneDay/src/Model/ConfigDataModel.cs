/*
 * Holds all loaded configuration for the game as read-only properties over private collections:
 * two question lists, events, reactions, limiters, missions, endings, payoffs and keyed groups of
 * info-sec questions. Nothing in this class assigns the fields. The getters hand back the
 * collections themselves, so callers that add to or remove from them change the shared data.
 */
using System.Collections.Generic;

namespace OneDay.Model
{
    public class ConfigDataModel
    {
        private List<QuestionModel> qDay;
        private List<QuestionModel> qSchool;
        private List<EventModel> events;
        private List<ReactionModel> reactions;
        private List<LimiterModel> limiters;
        private List<MissionModel> missions;
        private List<EndingModel> endings;
        private List<PayoffModel> payoff;
        /// <summary>
        /// Each string key maps to a whole list of questions, which InfosecAction walks in order by
        /// its Index.
        /// </summary>
        private Dictionary<string, List<InfoSecModel>> isQuestions;

        public List<QuestionModel> QDay { get { return qDay; } }

        public List<QuestionModel> QSchool { get { return qSchool; } }

        public List<EventModel> Events { get { return events; } }

        public List<ReactionModel> Reactions { get { return reactions; } }

        public List<LimiterModel> Limiters { get { return limiters; } }

        public List<MissionModel> Missions { get { return missions; } }

        public List<EndingModel> Endings { get { return endings; } }

        public List<PayoffModel> Payoff { get { return payoff; } }

        public Dictionary<string, List<InfoSecModel>> IsQuestions { get { return isQuestions; } }
    }
}
