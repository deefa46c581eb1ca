/*
 * Runs the turn logic of a question-and-answer game from one shared instance. It picks questions
 * for the current place and fraction and randomly swaps which button carries the yes answer.
 * Answers become stat deltas applied through Stat.Shared, and a step counter switches between
 * school and home and charges or refills money. Between questions, HasAnyEvent stores at most one
 * pending reaction, limit event or random event, and ShowAnyEvent must follow it to display and
 * apply that event. Every ninth step can open a multi-part info-security chain, which takes
 * precedence over simple actions in AnswerClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OneDay.Helpers;
using OneDay.Model;

namespace OneDay.Container
{
    /// <summary>
    /// Singleton: the private constructor forces callers through Shared, and the fields below are
    /// turn state read and written by many methods.
    /// </summary>
    public sealed class OneDayData
    {
        static OneDayData _instance;

        /// <summary>
        /// Starts at 1 and is raised only by UpdateStep, after a simple answer. Modulo checks on it
        /// switch place every 5 steps, refill money every 8 and offer info-security chains every 9.
        /// For example, step 40 both switches place and refills.
        /// </summary>
        public int Step { get; set; } = 1;

        ConfigDataModel _dataModel;

        /// <summary>
        /// True means the button shown as yes carries the no answer. It is rolled again for each
        /// question, and AnswerClicked undoes it.
        /// </summary>
        bool _invertYesNo;
        /// <summary>
        /// Selects the School or Home question pool and event place; a game starts at school.
        /// </summary>
        bool _isSchool = true;
        /// <summary>
        /// The logical answer after undoing the button swap, read by the answer handlers and
        /// GetInfoSecHelper.
        /// </summary>
        bool _answer;

        /// <summary>
        /// The pending limit event, set by HasLimit and cleared once ShowLimit shows it.
        /// </summary>
        LimiterModel _limiter;

        /// <summary>
        /// The pending reaction taken from the queue, cleared once shown.
        /// </summary>
        ReactionModel _reaction;

        /// <summary>
        /// The pending random event, cleared once shown.
        /// </summary>
        EventModel _event;

        Random _random = new Random();
        /// <summary>
        /// Calls to HasRandomEvent since the last random event was chosen.
        /// </summary>
        int _eventCounter;
        /// <summary>
        /// Index into DataModel.Missions; once it passes the end, SetMission leaves no current
        /// mission.
        /// </summary>
        int _currentMissionIndex;

        /// <summary>
        /// Reactions queued by answers, shown first-in first-out but only while the head matches
        /// the current place.
        /// </summary>
        Queue<ReactionModel> _reactions = new Queue<ReactionModel>();

        /// <summary>
        /// The payoff chosen by NeedPayoff and then read by CanPayoff, GetPayOffMessage and
        /// AcceptPayoff.
        /// </summary>
        PayoffModel _currentPayoff;

        OneDayData()
        {
            UsedQuesions = new List<string>();
        }

        public static OneDayData Shared
        {
            get
            {
                // Created lazily on first access.
                return _instance ?? (_instance = new OneDayData());
            }
        }

        public ConfigDataModel DataModel
        {
            get
            {
                return _dataModel;
            }
        }


        /// <summary>
        /// Keys of questions already shown, for both simple questions and info-security chains. A
        /// fraction's keys are removed only when its whole pool has been used.
        /// </summary>
        public List<string> UsedQuesions { get; private set; }

        #region Events

        /// <summary>
        /// Only the head of the queue is examined. A head for the other place makes this return
        /// false, and later entries wait behind it until the place switches.
        /// </summary>
        bool HasReaction()
        {
            if (_reactions.Count > 0)
            {
                // The count is above zero here, so this is the head of the queue.
                if (_reactions.FirstOrDefault().Place != GetCurrentPlace())
                {
                    return false;
                }

                _reaction = _reactions.Dequeue();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects every stat at or below 4 or at or above 16 under its fraction key and picks one
        /// at random. It then picks a configured limiter for that fraction and side. For example,
        /// Friends 3 and Studies 17 yield either a Friends MIN limiter or a Studies MAX limiter. It
        /// returns false when nothing is extreme or no limiter matches.
        /// </summary>
        bool HasLimit()
        {
            Dictionary<string, int> lim = new Dictionary<string, int>();
            if (Stat.Shared.CurrentParams.Friends <= 4 ||
                Stat.Shared.CurrentParams.Friends >= 16)
            {
                lim.Add("Друзья", Stat.Shared.CurrentParams.Friends);
            }
            if (Stat.Shared.CurrentParams.Partner <= 4 ||
                Stat.Shared.CurrentParams.Partner >= 16)
            {
                lim.Add("Партнер", Stat.Shared.CurrentParams.Partner);
            }
            if (Stat.Shared.CurrentParams.Parents <= 4 ||
                Stat.Shared.CurrentParams.Parents >= 16)
            {
                lim.Add("Родители", Stat.Shared.CurrentParams.Parents);
            }
            if (Stat.Shared.CurrentParams.ClassMates <= 4 ||
                Stat.Shared.CurrentParams.ClassMates >= 16)
            {
                lim.Add("Одноклассники", Stat.Shared.CurrentParams.ClassMates);
            }
            if (Stat.Shared.CurrentParams.Studies <= 4 ||
                Stat.Shared.CurrentParams.Studies >= 16)
            {
                lim.Add("Учеба", Stat.Shared.CurrentParams.Studies);
            }

            if (!lim.Any())
            {
                return false;
            }
            var frKey = RandomHelper.GetRandomElement(lim.Keys.ToList());
            var value = lim[frKey];
            // A value that entered the dictionary is either at most 4 (MIN) or at least 16 (MAX).
            string limit = value <= 4 ?  "MIN" : "MAX";

            var list =
              DataModel.Limiters.Where(l => l.Fraction == frKey &&
              l.Limiter == limit).ToList();
            if(!list.Any())
            {
                return false;
            }
            _limiter = RandomHelper.GetRandomElement(list);
            return true;
        }

        /// <summary>
        /// The counter rises on every call, so the first two calls after an event or reset always
        /// return false. From the third call on, each call has an even chance. The counter is
        /// zeroed only when an event is chosen.
        /// </summary>
        bool HasRandomEvent()
        {
            _eventCounter++;
            if (_eventCounter < 3)
            {
                return false;
            }
            // Next(0, 2) yields 0 or 1, which gives a coin flip.
            if (_random.Next(0, 2) == 0)
            {
                return false;
            }
            var events = DataModel.Events.Where(v => v.Place == GetCurrentPlace()).ToList();
            _event = RandomHelper.GetRandomElement(events);
            _eventCounter = 0;
            return true;
        }

        string GetCurrentPlace()
        {
            if (_isSchool)
            {
                return "School";
            }

            return "Home";
        }

        /// <summary>
        /// Checks in priority order: queued reaction, then limit, then random event. Each check
        /// stores its pick in a field, and the early returns mean the later checks don't run, so
        /// the random-event counter advances only when the first two find nothing.
        /// </summary>
        public bool HasAnyEvent()
        {
            if (HasReaction())
            {
                return true;
            }

            if (HasLimit())
            {
                return true;
            }

            if (HasRandomEvent())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows at most one pending item, in the same priority order as HasAnyEvent. It applies
        /// that item's yes-side points and clears its field. With nothing pending, both outputs are
        /// null.
        /// </summary>
        public void ShowAnyEvent(out string fraction,
                                     out string phrase)
        {
            if(_reaction != null)
            {
                ShowReaction(out fraction, out phrase);
                return;
            }

            if(_limiter != null)
            {
                ShowLimit(out fraction, out phrase);
                return;
            }

            if(_event != null)
            {
                ShowEvent(out fraction, out phrase);
                return;
            }

            fraction = null;
            phrase = null;
        }

        void ShowEvent(out string fraction,
                                out string phrase)
        {
            // Events have no choice, so the yes side of their stat strings is always applied.
            fraction = _event.Fraction;
            phrase = _event.Question;
            UpdatePoints(true, _event);
            _event = null;
        }

        void ShowReaction(out string fraction,
                                out string phrase)
        {
            fraction = _reaction.Fraction;
            phrase = _reaction.Question;
            UpdatePoints(true, _reaction);
            _reaction = null;
        }

        void ShowLimit(out string fraction,
                                out string phrase)
        {
            fraction = _limiter.Fraction;
            phrase = _limiter.Question;
            UpdatePoints(true, _limiter);
            _limiter = null;
        }

        #endregion


        #region Missions

        public MissionContainer CurrentMission { get;private set; }

        /// <summary>
        /// A fresh mission starts with no confirmed steps. Past the last mission there is none.
        /// </summary>
        void SetMission()
        {
            CurrentMission = _currentMissionIndex >= DataModel.Missions.Count ? null : new MissionContainer
            {
                Mission = DataModel.Missions[_currentMissionIndex],
                StepsConfirmed = 0
            };
        }

        /// <summary>
        /// Conditions are "min,max" pairs with both bounds included; a score fails only when strictly
        /// outside. Any failure resets StepsConfirmed to 1, not 0. Without a current mission (all
        /// done) nothing completes.
        /// </summary>
        public bool CheckMissionCompletion()
        {
            if (CurrentMission == null)
                return false;
            var m = CurrentMission.Mission;

            // Conditions are checked in a fixed order: money, studies, friends, parents, partner,
            // classmates. The first one that fails ends the check.
            if (!string.IsNullOrWhiteSpace(m.MoneyCondition))
            {
                var split = m.MoneyCondition.Split(',');
                if (Stat.Shared.CurrentParams.Money < int.Parse(split[0]) ||
                    Stat.Shared.CurrentParams.Money > int.Parse(split[1]))
                {
                    CurrentMission.StepsConfirmed = 1;
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(m.StudiesCondition))
            {
                var split = m.StudiesCondition.Split(',');
                if (Stat.Shared.CurrentParams.Studies < int.Parse(split[0]) ||
                    Stat.Shared.CurrentParams.Studies > int.Parse(split[1]))
                {
                    CurrentMission.StepsConfirmed = 1;
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(m.FriendsCondition))
            {
                var split = m.FriendsCondition.Split(',');
                if (Stat.Shared.CurrentParams.Friends < int.Parse(split[0]) ||
                    Stat.Shared.CurrentParams.Friends > int.Parse(split[1]))
                {
                    CurrentMission.StepsConfirmed = 1;
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(m.ParentsCondition))
            {
                var split = m.ParentsCondition.Split(',');
                if (Stat.Shared.CurrentParams.Parents < int.Parse(split[0]) ||
                    Stat.Shared.CurrentParams.Parents > int.Parse(split[1]))
                {
                    CurrentMission.StepsConfirmed = 1;
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(m.PartnerCondition))
            {
                var split = m.PartnerCondition.Split(',');
                if (Stat.Shared.CurrentParams.Partner < int.Parse(split[0]) ||
                    Stat.Shared.CurrentParams.Partner > int.Parse(split[1]))
                {
                    CurrentMission.StepsConfirmed = 1;
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(m.ClassmatesCondition))
            {
                var split = m.ClassmatesCondition.Split(',');
                if (Stat.Shared.CurrentParams.ClassMates < int.Parse(split[0]) ||
                    Stat.Shared.CurrentParams.ClassMates > int.Parse(split[1]))
                {
                    CurrentMission.StepsConfirmed = 1;
                    return false;
                }
            }


            // Rises on each call where every condition holds. With StepsCondition "3" and a fresh
            // mission, passing calls give 1, 2, 3 (not complete) and then 4 (complete). After a
            // failure resets it to 1, the next passing call gives 2.
            CurrentMission.StepsConfirmed++;

            if (!string.IsNullOrWhiteSpace(m.StepsCondition))
            {
                if (CurrentMission.StepsConfirmed <= int.Parse(m.StepsCondition))
                {
                    return false;
                }
            }

            // Rewards overwrite stats with absolute values before moving to the next mission.
            SetPoints(CurrentMission.Mission);
            _currentMissionIndex++;
            SetMission();
            return true;
        }
        #endregion




        #region Action
        public SimpleAction CurrentAction { get; set; }



        #endregion











        /// <summary>
        /// Draws an unused question of CurrentAction.Fraction from the school or day pool, so
        /// CurrentAction must be set. When every question of that fraction has been used, their
        /// keys are removed from UsedQuesions and the whole fraction pool is reused, so repeats
        /// happen only after a full cycle. The chosen question is stored on CurrentAction for the
        /// answer handlers.
        /// </summary>
        public void GetQuestion(out string phrase, out string fraction, out string yes, out string no)
        {
            List<QuestionModel> queue = _isSchool ? DataModel.QSchool : DataModel.QDay;

            var filtered =
                queue.Where(qu => qu.Fraction == CurrentAction.Fraction && !UsedQuesions.Contains(qu.Key)).ToList();

            if(!filtered.Any())
            {
                var oldQ = queue.Where(qu => qu.Fraction == CurrentAction.Fraction).ToList();
                foreach(var q in oldQ)
                {
                    UsedQuesions.Remove(q.Key);
                }
                filtered = oldQ;
            }


            CurrentAction.Question = RandomHelper.GetRandomElement(filtered);
            UsedQuesions.Add(CurrentAction.Question.Key);



            phrase = CurrentAction.Question.Question;
            fraction = CurrentAction.Question.Fraction;

            // Decided per question, so which button is yes changes at random.
            _invertYesNo = _random.Next(0, 2) != 0;
            yes = _invertYesNo ? CurrentAction.Question.NoAnswer : CurrentAction.Question.YesAnswer;
            no = _invertYesNo ? CurrentAction.Question.YesAnswer : CurrentAction.Question.NoAnswer;
            // Money amounts are appended to the button that carries each answer. With "10;-5", yes
            // gets "(10)" and no gets "(-5)", on swapped buttons when inverted. A single-part
            // string such as "10" labels both answers "(10)". A comma list is drawn here
            // separately from the draw UpdatePoints makes when the answer is applied.
            var money = GetPoints(true, CurrentAction.Question.Money);
            if (money != 0)
            {
                if (_invertYesNo)
                {
                    no += $"({money})";
                }
                else
                {
                    yes += $"({money})";
                }
            }
            var moneyNo = GetPoints(false, CurrentAction.Question.Money);
            if (moneyNo != 0)
            {
                if (_invertYesNo)
                {
                    yes += $"({moneyNo})";
                }
                else
                {
                    no += $"({moneyNo})";
                }
            }
        }

        /// <summary>
        /// Applies the chosen side's points, then queues a reaction by id. With "a;b", yes queues a
        /// and no queues b. With a single id, only yes queues one, because no looks up the empty
        /// id. An id with no matching reaction queues nothing. Only this path advances Step.
        /// </summary>
        void HandleSimpleAnswer()
        {
            UpdatePoints(_answer, CurrentAction.Question);

            if (!string.IsNullOrWhiteSpace(CurrentAction.Question.Reaction))
            {
                String reactionId = "";
                string[] reactions = CurrentAction.Question.Reaction.Split(';');

                if (reactions.Length > 1)
                {
                    reactionId = _answer ? reactions[0] : reactions[1];
                }
                else
                {
                    reactionId = _answer ? reactions[0] : "";
                }

                var reaction =
                    DataModel.Reactions.FirstOrDefault(r => r.Id == reactionId);
                if (reaction != null)
                {
                    _reactions.Enqueue(reaction);
                }
            }

            UpdateStep();
        }

        public InfosecAction CurrentIsAction { get; set; }

        public string GetISIntro()
        {
            return CurrentIsAction.Question.Message;
        }



        /// <summary>
        /// Acts only on steps that are multiples of 9. Because info-security answers don't advance
        /// Step, repeated calls on that step keep returning true while the chain has more
        /// questions. Once the chain reaches its last question, the chain is cleared and false is
        /// returned. Otherwise it starts a chain from an unused key and marks that key used.
        /// </summary>
        public bool HasInfoSec()
        {
            if(Step != 0 && Step % 9 == 0)
            {
                if(CurrentIsAction != null)
                {
                    if(!CurrentIsAction.HasNext)
                    {
                        CurrentIsAction = null;
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                var q = DataModel.IsQuestions.Keys.Where(k => !UsedQuesions.Contains(k)).ToList();
            
                var key = RandomHelper.GetRandomElement(q);
                // Returns false when no key is returned, leaving no chain active.
                if (key == null)
                {
                    return false;
                }
                UsedQuesions.Add(key);
                CurrentIsAction = new InfosecAction
                {
                    Index = 0,
                    Questions = DataModel.IsQuestions[key]
                };
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the helper text for the last answer given through AnswerClicked; a null helper
        /// becomes an empty string.
        /// </summary>
        public string GetInfoSecHelper()
        {
            var toShow = _answer ? CurrentIsAction.Question.YesHelper :
                                   CurrentIsAction.Question.NoHelper;
            if (toShow == null)
            {
                toShow = string.Empty;
            }
            return toShow;
        }

        public void GetIsQuestion(out string phrase,
                                  out string who,
                                  out string where,
                                  out string yes,
                                  out string no)
        {
            var isq = CurrentIsAction.Question;
            phrase = isq.Question;
            who = isq.WhoWrites;
            where = isq.Where;

            // The buttons are swapped at random just as for simple questions, so AnswerClicked
            // undoes it the same way.
            _invertYesNo = _random.Next(0, 2) != 0;
            yes = _invertYesNo ? isq.NoAnswer : isq.YesAnswer;
            no = _invertYesNo ? isq.YesAnswer : isq.NoAnswer;
        }

        /// <summary>
        /// Intermediate answers only move to the next question in the chain; points come solely
        /// from the answer to the final question.
        /// </summary>
        void HandleInfoSecAnswer()
        {
            if (CurrentIsAction.HasNext)
            {
                CurrentIsAction.Index++;
            }
            else
            {
                UpdatePoints(_answer, CurrentIsAction.Question);
            }
        }

        /// <summary>
        /// A points string is either one part used for both answers or "yes;no" halves, and each
        /// part is a comma list from which one value is drawn at random. For example, "2,3;-1"
        /// gives 2 or 3 for yes and -1 for no. A blank string gives 0, and a non-numeric entry
        /// makes int.Parse throw.
        /// </summary>
        int GetPoints(bool yes, string pointsString)
        {
            if(string.IsNullOrWhiteSpace(pointsString))
            {
                return 0;
            }

            var main = pointsString.Split(';');

            string[] points;

            if (main.Length == 1)
            {
                points = main[0].Split(',');
            }
            else
            {
                int index = yes ? 0 : 1;
                points = main[index].Split(',');
            }

            return int.Parse(RandomHelper.GetRandomElement(points));
        }

 

        /// <summary>
        /// Sets absolute stat values, not deltas, from the yes side and zeroes the matching delta.
        /// A stat whose string is blank or draws 0 keeps its current value.
        /// </summary>
        void SetPoints(IStats s)
        {
            int points = GetPoints(true, s.Studies);
            if (points != 0)
            {
                Stat.Shared.CurrentParams.Studies = points;
                Stat.Shared.CurrentDelta.Studies = 0;
            }

            points = GetPoints(true, s.Classmates);
            if (points != 0)
            {
                Stat.Shared.CurrentParams.ClassMates = points;
                Stat.Shared.CurrentDelta.ClassMates = 0;
            }

            points = GetPoints(true, s.Parents);
            if (points != 0)
            {
                Stat.Shared.CurrentParams.Parents = points;
                Stat.Shared.CurrentDelta.Parents = 0;
            }

            points = GetPoints(true, s.Partner);
            if (points != 0)
            {
                Stat.Shared.CurrentParams.Partner = points;
                Stat.Shared.CurrentDelta.Partner = 0;
            }

            points = GetPoints(true, s.Friends);
            if (points != 0)
            {
                Stat.Shared.CurrentParams.Friends = points;
                Stat.Shared.CurrentDelta.Friends = 0;
            }


            points = GetPoints(true, s.Money);
            if (points != 0)
            {
                Stat.Shared.CurrentParams.Money = points;
                Stat.Shared.CurrentDelta.Money = 0;
            }
        }


        /// <summary>
        /// Builds one delta from one answer side; stats with blank strings contribute 0.
        /// </summary>
        void UpdatePoints(bool yes, IStats s)
        {
            StatParams delta = new StatParams();
            delta.Studies = GetPoints(yes, s.Studies);
            delta.ClassMates = GetPoints(yes, s.Classmates);
            delta.Friends = GetPoints(yes, s.Friends);
            delta.Parents = GetPoints(yes, s.Parents);
            delta.Partner = GetPoints(yes, s.Partner);
            delta.Money = GetPoints(yes, s.Money);

            Stat.Shared.Update(delta);
        }

        /// <summary>
        /// Undoes the button swap: with the swap active, pressing yes records no. An active
        /// info-security chain takes precedence over a simple action. With neither, only the answer
        /// is recorded.
        /// </summary>
        public void AnswerClicked(bool yesButton)
        {
            _answer = _invertYesNo ? !yesButton : yesButton;

            if(CurrentIsAction != null)
            {
                HandleInfoSecAnswer();
            } 
            else if(CurrentAction != null)
            {
                HandleSimpleAnswer();
            }

        }

        void DailyMoneyCharge()
        {
            // A fixed charge taken on each switch to home.
            Stat.Shared.Update(new StatParams { Money = -100 });
        }

        public string DailyMessage { get; set; }

        /// <summary>
        /// Order matters: the step is raised first, so both routines test the new value.
        /// DailyMessage is overwritten on every step and is null on steps without a refill.
        /// </summary>
        void UpdateStep()
        {
            Step++;
            PlaceSwitchRoutine();
            DailyMessage = MoneyRefillRoutine();
        }

        void PlaceSwitchRoutine()
        {
            // From step 1 the switches land on steps 5, 10, 15 and so on. At 5 the place becomes
            // home and 100 is charged; at 10 it becomes school again.
            if(Step != 0 && Step % 5 == 0)
            {
                _isSchool = !_isSchool;

                if(!_isSchool)
                {
                    DailyMoneyCharge();
                }
            }
        }

        /// <summary>
        /// Every 8 steps, parents at 12 or more give 200, raised to 300 when studies are also at 12
        /// or more. With parents below 12, no money is given and a refusal message is returned. For
        /// example, parents 12 and studies 11 give 200.
        /// </summary>
        string MoneyRefillRoutine()
        {
            if (Step != 0 && Step % 8 == 0)
            {
                if (Stat.Shared.CurrentParams.Parents >= 12)
                {
                    int mount = 200;
                    if (Stat.Shared.CurrentParams.Studies >= 12)
                    {
                        mount = 300;
                        Stat.Shared.Update(new StatParams { Money = mount });
                        return $"Родители довольны успеваемостью и дали больше денег на карманные расходы ({mount})";
                    }
                    Stat.Shared.Update(new StatParams { Money = mount });
                    return $"Родители дали денег на карманные расходы ({mount})";
                }

                return "Родители недовольны вашим поведением. Вас лишили денег на карманные расходы.";
            }

            return null;
        }


        /// <summary>
        /// The first stat in the order friends, studies, parents, partner, classmates that is at
        /// most 0 or at least 20 selects that fraction's Min or Max ending. Negative money replaces
        /// any of these with the bankruptcy message. An empty result means no failure.
        /// </summary>
        public string GetFailedMessage()
        {
            string failMessage = "";
            if (Stat.Shared.CurrentParams.Friends <= 0)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Друзья").Min;
            }
            else if (Stat.Shared.CurrentParams.Friends >= 20)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Друзья").Max;
            }
            else if (Stat.Shared.CurrentParams.Studies <= 0)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Учеба").Min;
            }
            else if (Stat.Shared.CurrentParams.Studies >= 20)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Учеба").Max;
            }
            else if (Stat.Shared.CurrentParams.Parents <= 0)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Родители").Min;
            }
            else if (Stat.Shared.CurrentParams.Parents >= 20)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Родители").Max;
            }
            else if (Stat.Shared.CurrentParams.Partner <= 0)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Партнер").Min;
            }
            else if (Stat.Shared.CurrentParams.Partner >= 20)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Партнер").Max;
            }
            else if (Stat.Shared.CurrentParams.ClassMates <= 0)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Одноклассники").Min;
            }
            else if (Stat.Shared.CurrentParams.ClassMates >= 20)
            {
                failMessage = DataModel.Endings.FirstOrDefault(e => e.Fraction == "Одноклассники").Max;
            }

            if (Stat.Shared.CurrentParams.Money < 0)
            {
                failMessage = "Вы банкрот!";
            }

            return failMessage;
        }


        /// <summary>
        /// Resets stats and turn state, then rebuilds CurrentMission for the current mission index
        /// through SetMission.
        /// </summary>
        public void Reset()
        {
            Stat.Shared.Reset();

            Step = 1;
            _eventCounter = 0;
            _isSchool = true;
            CurrentIsAction = null;
            CurrentAction = null;
            _currentPayoff = null;
            _reactions.Clear();
            SetMission();
        }

        /// <summary>
        /// Reports which stats the current question touches, preferring the info-security question
        /// over the simple action. A stat counts when its points string is non-blank, even if it
        /// draws 0. All outputs stay false when there is no question.
        /// </summary>
        public void GetAffectedFractions(out bool friends,
                                        out bool parents,
                                        out bool partner,
                                        out bool classmates,
                                        out bool studies,
                                        out bool money)
        {
            IStats iStat = CurrentIsAction?.Question;
            if (iStat == null)
            {
                iStat = CurrentAction?.Question;
            }
            friends = false;
            parents = false;
            partner = false;
            classmates = false;
            studies = false;
            money = false;
            if (iStat == null)
            {
                return;
            }
            if(!string.IsNullOrWhiteSpace(iStat.Friends))
            {
                friends = true;
            }
            if(!string.IsNullOrWhiteSpace(iStat.Parents))
            {
                parents = true;
            }
            if (!string.IsNullOrWhiteSpace(iStat.Partner))
            {
                partner = true;
            }
            if (!string.IsNullOrWhiteSpace(iStat.Studies))
            {
                studies = true;
            }
            if (!string.IsNullOrWhiteSpace(iStat.Classmates))
            {
                classmates = true;
            }
            if (!string.IsNullOrWhiteSpace(iStat.Money))
            {
                money = true;
            }
        }

        /// <summary>
        /// Checks only the lower bound, in the order friends, parents, partner, classmates,
        /// studies. Only the first stat at zero or below is considered, and the result is true only
        /// if a payoff is configured for that fraction.
        /// </summary>
        public bool NeedPayoff()
        {
            _currentPayoff = null;
            if (Stat.Shared.CurrentParams.Friends <= 0)
            {
               _currentPayoff = DataModel.Payoff.FirstOrDefault(p => p.Fraction == "Друзья");
            }
            else if (Stat.Shared.CurrentParams.Parents <= 0)
            {
                
               _currentPayoff = DataModel.Payoff.FirstOrDefault(p => p.Fraction == "Родители");
            }
            else if (Stat.Shared.CurrentParams.Partner <= 0)
            {
                
               _currentPayoff = DataModel.Payoff.FirstOrDefault(p => p.Fraction == "Партнер");
            }
            else if (Stat.Shared.CurrentParams.ClassMates <= 0)
            {
                _currentPayoff = DataModel.Payoff.FirstOrDefault(p => p.Fraction == "Одноклассники");

            }
            else if (Stat.Shared.CurrentParams.Studies <= 0)
            {
                
               _currentPayoff = DataModel.Payoff.FirstOrDefault(p => p.Fraction == "Учеба");
            }

            return _currentPayoff != null;
        }

        public bool CanPayoff()
        {
            var m = 0;
            // An unparsable cost leaves m at 0, so any non-negative money can pay it.
            int.TryParse(_currentPayoff.Money, out m);

            return Stat.Shared.CurrentParams.Money >= m;
        }

        public string GetPayOffMessage()
        {
            return _currentPayoff?.Message;
        }

        /// <summary>
        /// Raises the payoff's fraction by 4 and subtracts its cost as a money delta. For example,
        /// a cost of "150" adds Friends +4 and Money -150. An unknown fraction changes nothing.
        /// </summary>
        public void AcceptPayoff()
        {
            int points = 0;
            int.TryParse(_currentPayoff.Money, out points);

            switch (_currentPayoff.Fraction)
            {
                case "Одноклассники":
                    Stat.Shared.Update(new StatParams { ClassMates = 4, Money = -points });
                    break;

                case "Друзья":
                    Stat.Shared.Update(new StatParams { Friends = 4, Money = -points });
                    break;

                case "Родители":
                    Stat.Shared.Update(new StatParams { Parents = 4, Money = -points });
                    break;

                case "Партнер":
                    Stat.Shared.Update(new StatParams { Partner = 4, Money = -points });
                    break;

                case "Учеба":
                    Stat.Shared.Update(new StatParams { Studies = 4, Money = -points });
                    break;

                default:
                    break;
            }
        }
    }
}
