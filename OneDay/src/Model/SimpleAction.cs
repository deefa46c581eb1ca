/*
 * Two action types: a single question tied to a fraction, and a run of info-sec questions stepped
 * through by position.
 */
using System;
using System.Collections.Generic;

namespace OneDay.Model
{
    public class SimpleAction : IOneDayAction
    {
        public string Fraction { get; set; }

        public QuestionModel Question { get; set; }
    }

    public class InfosecAction : IOneDayAction
    {
        public int Index { get; set; }

        public List<InfoSecModel> Questions { get; set; }

        /// <summary>
        /// True only if an element exists after Index, so with 3 questions Index 1 gives true and
        /// Index 2 gives false.
        /// </summary>
        public bool HasNext { get { return Questions.Count> Index+1; } }

        public InfoSecModel Question { get { return Questions[Index]; } }
    }
}
