/*
 * Exposes the game's state and actions to a visual scripting graph through attribute-tagged
 * instance methods, reached through the single Instance field. Numeric stats come from
 * Stat.Shared, while questions, events, payoffs, missions and the chosen action go through
 * Container.OneDayData.Shared, so no method here keeps game data of its own between calls. Readers
 * either return one value or fill out parameters, which give one node several outputs. Writers
 * such as the Select methods, HandleAnswer, Reset and AcceptPayoff only forward to the shared data
 * object or replace its CurrentAction. Any ordering the game needs between these calls is kept by
 * the shared objects and the graph, not by checks in this class.
 */
using RenriNex.Core;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.ScriptFunctions;
using OneDay.Helpers;
using System.Linq;
namespace OneDay.Scripting

{
    /// <summary>
    /// Stateless bridge that exposes game state to the visual scripting graph; every method reads
    /// or writes the shared singletons.
    /// </summary>
    [GenerateReflection]
    public class OneDayScripts :IDataPackageReference, IScriptFacadeReference
    {
        /// <summary>
        /// This and ScriptFacade below have no initializer, so both hold null until some caller
        /// assigns them.
        /// </summary>
        public DataPackage DataPackage { get; set; }

        public ScriptFacade ScriptFacade { get; set; }

        /// <summary>
        /// Created once during static initialization, and readonly keeps this reference fixed,
        /// though its two settable properties can still change. The class has an implicit public
        /// constructor, so other instances can still be made with new.
        /// </summary>
        public static readonly OneDayScripts Instance = new OneDayScripts();
        #region For BT Actors
        /// <summary>
        /// Out parameters become node outputs; the values come from the current totals, not the
        /// last change.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetStat")] [BranoniaDescription("GetStat description")]
        public void GetStat(out int parents, out int friends, out int classmates, out int partner, out int studies, out int popularity, out int money)
        {
            // Assignment order does not matter, since C# requires every out parameter to be set
            // before return. The node's outputs follow the parameter order: parents, friends,
            // classmates, partner, studies, popularity, money.
            var stat = Stat.Shared.CurrentParams;
            parents = stat.Parents;
            partner = stat.Partner;
            friends = stat.Friends;
            classmates = stat.ClassMates;
            studies = stat.Studies;
            popularity = stat.Popularity;
            money = stat.Money;

        }
        /// <summary>
        /// Same layout as GetStat but reads the last per-turn change instead of the totals.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetDelta")] [BranoniaDescription("GetDelta description")]
        public void GetDelta(out int parents, out int friends, out int classmates, out int partner, out int studies, out int popularity, out int money)
        {
            // The mapping from fields to outputs matches GetStat exactly, so a change to one
            // mapping should also be made here and in both formatted variants.
            var stat = Stat.Shared.CurrentDelta;
            parents = stat.Parents;
            partner = stat.Partner;
            friends = stat.Friends;
            classmates = stat.ClassMates;
            studies = stat.Studies;
            popularity = stat.Popularity;
            money = stat.Money;
        }
        /// <summary>
        /// Each change is passed through StringHelper.Formatted, so the sign and style follow that
        /// helper rather than plain int formatting.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetDeltaFormatted")] [BranoniaDescription("GetDeltaFormatted description")]
        public void GetDeltaFormatted(out string parents, out string friends, out string classmates, out string partner, out string studies, out string popularity, out string money)
        {
            // Only the per-turn change goes through the helper. GetStatFormatted builds its own
            // text without it, so the two nodes can show the same change differently.
            var stat = Stat.Shared.CurrentDelta;
            parents = StringHelper.Formatted(stat.Parents);
            partner = StringHelper.Formatted(stat.Partner);
            friends = StringHelper.Formatted(stat.Friends);
            classmates = StringHelper.Formatted(stat.ClassMates);
            studies = StringHelper.Formatted(stat.Studies);
            popularity = StringHelper.Formatted(stat.Popularity);
            money = StringHelper.Formatted(stat.Money);

        }
        /// <summary>
        /// Builds "total (change)" text per stat, e.g. 5 with a change of -2 gives "5 (-2)". The
        /// change is printed raw, so positive values carry no plus sign.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetStatFormatted")] [BranoniaDescription("GetStatFormatted description")]
        public void GetStatFormatted(out string parents, out string friends, out string classmates, out string partner, out string studies, out string popularity, out string money)
        {
            // Totals and changes are read as two separate properties of Stat.Shared and then
            // joined per stat by plain interpolation. A zero change is printed rather than left
            // out, e.g. a total of 12 with no change gives "12 (0)".
            var stat = Stat.Shared.CurrentParams;
            var delta = Stat.Shared.CurrentDelta;
            parents = $"{stat.Parents} ({delta.Parents})";
            partner = $"{stat.Partner} ({delta.Partner})";
            friends = $"{stat.Friends} ({delta.Friends})";
            classmates = $"{stat.ClassMates} ({delta.ClassMates})";
            studies = $"{stat.Studies} ({delta.Studies})";
            popularity = $"{stat.Popularity} ({delta.Popularity})";
            money = $"{stat.Money} ({delta.Money})";

        }
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetInfosecHelper")] [BranoniaDescription("GetInfosecHelper description")]
        public string GetInfosecHelper()
        {
            // Nothing is cached here: each call asks OneDayData.Shared again, so the text reflects
            // that object's current state.
            return Container.OneDayData.Shared.GetInfoSecHelper();
        }
        /// <summary>
        /// Has no BranoniaGraphNode attribute, unlike the out-parameter nodes; the same holds for the
        /// other argument-free calls below.
        /// </summary>
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("HasInfoSec")] [BranoniaDescription("HasInfoSec description")]
        public bool HasInfoSec()
        {
            return Container.OneDayData.Shared.HasInfoSec();
        }
        /// <summary>
        /// The display name is a separate string literal in the attribute, and the call underneath
        /// is named GetISIntro. Renaming either method leaves the literal unchanged.
        /// </summary>
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetIsIntro")] [BranoniaDescription("GetIsIntro description")]
        public string GetIsIntro()
        {
            return Container.OneDayData.Shared.GetISIntro();
        }
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetIsQuestion")] [BranoniaDescription("GetIsQuestion description")]
        public void GetIsQuestion(out string phrase,out string who, out string where,out string yes,out string no)
        {
            // The data object's method of the same name fills all five outputs (phrase, who,
            // where, yes, no). This wrapper adds nothing, so their values and any defaults are
            // decided there.
            Container.OneDayData.Shared.GetIsQuestion(out phrase,out who,out where,out yes,out no);
        }
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetQuestion")] [BranoniaDescription("GetQuestion description")]
        public void GetQuestion(out string phrase, out string fraction, out string yes, out string no)
        {
            // Like GetIsQuestion, but with a fraction output in place of who and where. The four
            // values pass through in the order the data object declares them.
            Container.OneDayData.Shared.GetQuestion(out phrase, out fraction,out yes, out no);
        }
        /// <summary>
        /// The fraction string must match the Russian names used by the question data exactly; a
        /// changed spelling will not match.
        /// </summary>
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("SelectParents")] [BranoniaDescription("SelectParents description")]
        public void SelectParents()
        {
            // Each call replaces any earlier action with a new SimpleAction that has only Fraction
            // set, so its other members keep their defaults.
            Container.OneDayData.Shared.CurrentAction = new Model.SimpleAction() {Fraction="Родители" };
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("SelectPartner")] [BranoniaDescription("SelectPartner description")]
        public void SelectPartner()
        {
            // The five Select methods differ only in this literal. None of them names popularity
            // or money, even though GetStat reports both.
            Container.OneDayData.Shared.CurrentAction = new Model.SimpleAction() { Fraction = "Партнер" };
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("SelectFriends")] [BranoniaDescription("SelectFriends description")]
        public void SelectFriends()
        {
            Container.OneDayData.Shared.CurrentAction = new Model.SimpleAction() { Fraction = "Друзья" };
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("SelectStudies")] [BranoniaDescription("SelectStudies description")]
        public void SelectStudies()
        {
            Container.OneDayData.Shared.CurrentAction = new Model.SimpleAction() { Fraction = "Учеба" };
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("SelectClassmates")] [BranoniaDescription("SelectClassmates description")]
        public void SelectClassmates()
        {
            Container.OneDayData.Shared.CurrentAction = new Model.SimpleAction() { Fraction = "Одноклассники" };
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("Reset")] [BranoniaDescription("Reset description")]
        public void Reset()
        {
            // The whole reset is delegated to the data object, and Stat.Shared is not touched
            // here. Whether totals and deltas are cleared therefore depends on that call.
            Container.OneDayData.Shared.Reset();
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("IsFailed")] [BranoniaDescription("IsFailed description")]
        public bool IsFailed()
        {
            // The flag is read from Stat.Shared, the object the stat getters use. The matching
            // text in GetFailedMessage comes from OneDayData.Shared instead.
            return Stat.Shared.IsFailed;
        }
        /// <summary>
        /// Reports six flags; popularity has no flag here.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetAffectedFractions")] [BranoniaDescription("GetAffectedFractions description")]
        public void GetAffectedFractions(out bool friends, out bool parents, out bool partner, out bool classmates, out bool studies, out bool money)
        {
            // The out order here is friends, parents, partner, classmates, studies, money, which
            // differs from GetStat's parents-first order. Graph wiring by position must follow
            // this signature.
            Container.OneDayData.Shared.GetAffectedFractions(out friends, out parents, out partner, out classmates, out studies, out money);
        }
        /// <summary>
        /// The ending text, or an empty string while the game goes on.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetFailedMessage")] [BranoniaDescription("GetFailedMessage description")]
        public string GetFailedMessage()
        {
            return Container.OneDayData.Shared.GetFailedMessage();
        }
        /// <summary>
        /// The step number is prefixed with "Ход: ", e.g. step 3 gives "Ход: 3".
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetDailyInfo")] [BranoniaDescription("GetDailyInfo description")]
        public void GetDailyInfo(out string step, out string message)
        {
            // Step is interpolated with default formatting, and nothing here advances it. Repeated
            // calls give the same text until the shared object changes Step.
            step = $"Ход: {Container.OneDayData.Shared.Step}";
            message = Container.OneDayData.Shared.DailyMessage;
        }
        /// <summary>
        /// true means the first (yes) answer and false the second.
        /// </summary>
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("HandleAnswer")] [BranoniaDescription("HandleAnswer description")]
        public void HandleAnswer(bool yes)
        {
            // The flag is passed on unchanged. Nothing here checks that a question is pending, so
            // any such guard lives in AnswerClicked.
            Container.OneDayData.Shared.AnswerClicked(yes);
        }
        #region Payoff
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("AcceptPayoff")] [BranoniaDescription("AcceptPayoff description")]
        public void AcceptPayoff()
        {
            // CanPayoff and NeedPayoff are separate calls and are not consulted here, so the graph
            // decides whether to check them first.
            Container.OneDayData.Shared.AcceptPayoff();
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("CanPayoff")] [BranoniaDescription("CanPayoff description")]
        public bool CanPayoff()
        {
            return Container.OneDayData.Shared.CanPayoff();
        }
        /// <summary>
        /// Like CanPayoff, this returns the data object's answer unchanged. The two calls are
        /// independent, so a graph can test either one without the other.
        /// </summary>
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("NeedPayoff")] [BranoniaDescription("NeedPayoff description")]
        public bool NeedPayoff()
        {
            return Container.OneDayData.Shared.NeedPayoff();
        }
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetPayOffMessage")] [BranoniaDescription("GetPayOffMessage description")]
        public string GetPayOffMessage()
        {
            // The text is fetched on each call. Nothing here ties it to the result of NeedPayoff
            // or CanPayoff.
            return Container.OneDayData.Shared.GetPayOffMessage();
        }
        #endregion
        #region Mission
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("CheckMissionCompletion")] [BranoniaDescription("CheckMissionCompletion description")]
        public bool CheckMissionCompletion()
        {
            // The data object's result is returned as is. Whether the check also changes state is
            // up to that method, since this wrapper only forwards.
            return Container.OneDayData.Shared.CheckMissionCompletion();
        }
        /// <summary>
        /// Reads through CurrentMission.Mission without null checks, so call it only while a
        /// mission is set.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetMissionInfo")] [BranoniaDescription("GetMissionInfo description")]
        public void GetMissionInfo(out string breifing, out string level)
        {
            // Both lines walk the same chain separately, so CurrentMission and its Mission are
            // each read twice. Level is already a string and is passed on without parsing.
            breifing = Container.OneDayData.Shared.CurrentMission.Mission.Breifing;
            level = Container.OneDayData.Shared.CurrentMission.Mission.Level;
        }
        #endregion
        #region Any event
        [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("HasAnyEvent")] [BranoniaDescription("HasAnyEvent description")]
        public bool HasAnyEvent()
        {
            // Pairs with GetAnyEvent below, whose outputs come from a data-object method named
            // ShowAnyEvent.
            return Container.OneDayData.Shared.HasAnyEvent();
        }
        /// <summary>
        /// Read the result only after HasAnyEvent returns true.
        /// </summary>
        [BranoniaGraphNode] [NodesFilter(NodesFilter.All)] [BranoniaCategory("OneDay")] [BranoniaBrowsable(true)] [BranoniaDisplayName("GetAnyEvent")] [BranoniaDescription("GetAnyEvent description")]
        public void GetAnyEvent(out string fraction, out string phrase)
        {
            // The call underneath is ShowAnyEvent, not a Get method. The outputs come as fraction
            // then phrase, the reverse of GetQuestion, which puts phrase first.
            Container.OneDayData.Shared.ShowAnyEvent(out fraction, out phrase);
        }
        #endregion
        #endregion
    }
}
