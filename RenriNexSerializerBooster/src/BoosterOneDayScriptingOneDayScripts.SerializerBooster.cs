/*
 * Exposes the methods of OneDayScripts to a caller that works only with an object instance and an
 * object array. The constructor binds the type with SetType and passes one delegate per method to
 * RegisterMethod, under the same name as the method that delegate calls. Every adapter casts
 * instance with as, so a null or foreign instance becomes null and the forwarded call throws
 * NullReferenceException. Adapters take three shapes: void commands that return null, queries
 * whose result is returned as object, and out-parameter readers that copy each local into p by
 * position. HandleAnswer is the only adapter that reads an input from p.
 */
using OneDay.Scripting;
using System;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Adapters for OneDayScripts. Several commands return their results through out parameters,
    /// which the adapters write back into the argument array.
    /// </summary>
    public class BoosterOneDayScriptingOneDayScripts : BoosterType
    {
        public BoosterOneDayScriptingOneDayScripts()
        {
            // Names OneDayScripts as the type these adapters serve; every adapter below casts its
            // instance argument to that same type.
            SetType(typeof(OneDay.Scripting.OneDayScripts));
            // All delegates share the (instance, args) to result shape, including those that never
            // touch args, so the registration string is the only thing that picks which
            // OneDayScripts method runs.
            RegisterMethod("GetStat", new Func<object, object[], object>(GetStat));
            RegisterMethod("GetDelta", new Func<object, object[], object>(GetDelta));
            RegisterMethod("GetDeltaFormatted", new Func<object, object[], object>(GetDeltaFormatted));
            RegisterMethod("GetStatFormatted", new Func<object, object[], object>(GetStatFormatted));
            RegisterMethod("GetInfosecHelper", new Func<object, object[], object>(GetInfosecHelper));
            RegisterMethod("HasInfoSec", new Func<object, object[], object>(HasInfoSec));
            RegisterMethod("GetIsIntro", new Func<object, object[], object>(GetIsIntro));
            RegisterMethod("GetIsQuestion", new Func<object, object[], object>(GetIsQuestion));
            RegisterMethod("GetQuestion", new Func<object, object[], object>(GetQuestion));
            RegisterMethod("SelectParents", new Func<object, object[], object>(SelectParents));
            RegisterMethod("SelectPartner", new Func<object, object[], object>(SelectPartner));
            RegisterMethod("SelectFriends", new Func<object, object[], object>(SelectFriends));
            RegisterMethod("SelectStudies", new Func<object, object[], object>(SelectStudies));
            RegisterMethod("SelectClassmates", new Func<object, object[], object>(SelectClassmates));
            RegisterMethod("Reset", new Func<object, object[], object>(Reset));
            RegisterMethod("IsFailed", new Func<object, object[], object>(IsFailed));
            RegisterMethod("GetAffectedFractions", new Func<object, object[], object>(GetAffectedFractions));
            RegisterMethod("GetFailedMessage", new Func<object, object[], object>(GetFailedMessage));
            RegisterMethod("GetDailyInfo", new Func<object, object[], object>(GetDailyInfo));
            RegisterMethod("HandleAnswer", new Func<object, object[], object>(HandleAnswer));
            RegisterMethod("AcceptPayoff", new Func<object, object[], object>(AcceptPayoff));
            RegisterMethod("CanPayoff", new Func<object, object[], object>(CanPayoff));
            RegisterMethod("NeedPayoff", new Func<object, object[], object>(NeedPayoff));
            RegisterMethod("GetPayOffMessage", new Func<object, object[], object>(GetPayOffMessage));
            RegisterMethod("CheckMissionCompletion", new Func<object, object[], object>(CheckMissionCompletion));
            RegisterMethod("GetMissionInfo", new Func<object, object[], object>(GetMissionInfo));
            RegisterMethod("HasAnyEvent", new Func<object, object[], object>(HasAnyEvent));
            RegisterMethod("GetAnyEvent", new Func<object, object[], object>(GetAnyEvent));
        }

        /// <summary>
        /// Out-parameter adapter. The caller must pass an array of at least seven slots, and the
        /// incoming values are ignored and overwritten.
        /// </summary>
        private object GetStat(object instance, object[] p)
        {
            // The locals can stay unassigned because C# requires the callee to assign every out
            // parameter, so reading them after the call compiles.
            int MekaOut;
            int PsiOut;
            int LogicOut;
            int InfluenceOut;
            int KnockoutOut;
            int SocKnockoutOut;
            int KarmaOut;
            (instance as OneDay.Scripting.OneDayScripts).GetStat(out MekaOut, out PsiOut, out LogicOut, out InfluenceOut, out KnockoutOut, out SocKnockoutOut, out KarmaOut);
            // Slot order is the out-parameter order: Meka, Psi, Logic, Influence, Knockout,
            // SocKnockout, Karma in slots 0 to 6. The ints are stored boxed.
            p[0] = MekaOut;
            p[1] = PsiOut;
            p[2] = LogicOut;
            p[3] = InfluenceOut;
            p[4] = KnockoutOut;
            p[5] = SocKnockoutOut;
            p[6] = KarmaOut;
            // Results come only through p, so the return value is null.
            return null;
        }

        /// <summary>
        /// Same seven int slots and order as GetStat. The writes happen after the wrapped call has
        /// returned, so with a five-slot array, p[0] to p[4] are filled and p[5] throws
        /// IndexOutOfRangeException. The delta call itself has already run by then.
        /// </summary>
        private object GetDelta(object instance, object[] p)
        {
            int MekaOut;
            int PsiOut;
            int LogicOut;
            int InfluenceOut;
            int KnockoutOut;
            int SocKnockoutOut;
            int KarmaOut;
            (instance as OneDay.Scripting.OneDayScripts).GetDelta(out MekaOut, out PsiOut, out LogicOut, out InfluenceOut, out KnockoutOut, out SocKnockoutOut, out KarmaOut);
            p[0] = MekaOut;
            p[1] = PsiOut;
            p[2] = LogicOut;
            p[3] = InfluenceOut;
            p[4] = KnockoutOut;
            p[5] = SocKnockoutOut;
            p[6] = KarmaOut;
            return null;
        }

        /// <summary>
        /// Same index layout as GetDelta, but each slot receives a string reference instead of a
        /// boxed int.
        /// </summary>
        private object GetDeltaFormatted(object instance, object[] p)
        {
            string MekaOut;
            string PsiOut;
            string LogicOut;
            string InfluenceOut;
            string KnockoutOut;
            string SocKnockoutOut;
            string KarmaOut;
            (instance as OneDay.Scripting.OneDayScripts).GetDeltaFormatted(out MekaOut, out PsiOut, out LogicOut, out InfluenceOut, out KnockoutOut, out SocKnockoutOut, out KarmaOut);
            p[0] = MekaOut;
            p[1] = PsiOut;
            p[2] = LogicOut;
            p[3] = InfluenceOut;
            p[4] = KnockoutOut;
            p[5] = SocKnockoutOut;
            p[6] = KarmaOut;
            return null;
        }

        /// <summary>
        /// String counterpart of GetStat with the identical slot order, so an index such as Karma
        /// at 6 means the same in both adapters.
        /// </summary>
        private object GetStatFormatted(object instance, object[] p)
        {
            string MekaOut;
            string PsiOut;
            string LogicOut;
            string InfluenceOut;
            string KnockoutOut;
            string SocKnockoutOut;
            string KarmaOut;
            (instance as OneDay.Scripting.OneDayScripts).GetStatFormatted(out MekaOut, out PsiOut, out LogicOut, out InfluenceOut, out KnockoutOut, out SocKnockoutOut, out KarmaOut);
            p[0] = MekaOut;
            p[1] = PsiOut;
            p[2] = LogicOut;
            p[3] = InfluenceOut;
            p[4] = KnockoutOut;
            p[5] = SocKnockoutOut;
            p[6] = KarmaOut;
            return null;
        }

        /// <summary>
        /// p is ignored, so a null or empty array is accepted. The wrapped result is handed back
        /// unchanged as object.
        /// </summary>
        private object GetInfosecHelper(object instance, object[] p)
        {
            return (instance as OneDay.Scripting.OneDayScripts).GetInfosecHelper();
        }

        /// <summary>
        /// A value-type result such as a bool is boxed on return, and the caller must cast or unbox
        /// it back.
        /// </summary>
        private object HasInfoSec(object instance, object[] p)
        {
            return (instance as OneDay.Scripting.OneDayScripts).HasInfoSec();
        }

        private object GetIsIntro(object instance, object[] p)
        {
            // Pure query, with nothing read from or written to p.
            return (instance as OneDay.Scripting.OneDayScripts).GetIsIntro();
        }

        /// <summary>
        /// Writes five slots: three questions in slots 0 to 2, then two answers in slots 3 and 4.
        /// GetQuestion uses a different four-slot layout.
        /// </summary>
        private object GetIsQuestion(object instance, object[] p)
        {
            // Needs at least five slots. If the array is shorter, the questions may be written
            // before the first missing answer slot throws.
            string Question1Out;
            string Question2Out;
            string Question3Out;
            string Answer1Out;
            string Answer2Out;
            (instance as OneDay.Scripting.OneDayScripts).GetIsQuestion(out Question1Out, out Question2Out, out Question3Out, out Answer1Out, out Answer2Out);
            p[0] = Question1Out;
            p[1] = Question2Out;
            p[2] = Question3Out;
            p[3] = Answer1Out;
            p[4] = Answer2Out;
            return null;
        }

        /// <summary>
        /// Four slots: two questions in 0 and 1, answers in 2 and 3. The answer indices differ from
        /// GetIsQuestion.
        /// </summary>
        private object GetQuestion(object instance, object[] p)
        {
            string Question1Out;
            string Question2Out;
            string Answer1Out;
            string Answer2Out;
            (instance as OneDay.Scripting.OneDayScripts).GetQuestion(out Question1Out, out Question2Out, out Answer1Out, out Answer2Out);
            p[0] = Question1Out;
            p[1] = Question2Out;
            p[2] = Answer1Out;
            p[3] = Answer2Out;
            return null;
        }

        /// <summary>
        /// Void command: there is no result to pass on, so null is returned and p is neither read
        /// nor written. The four Select adapters below follow this pattern.
        /// </summary>
        private object SelectParents(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).SelectParents();
            return null;
        }

        /// <summary>
        /// Forwards with no arguments, so any data the selection needs must already be held by the
        /// instance.
        /// </summary>
        private object SelectPartner(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).SelectPartner();
            return null;
        }

        /// <summary>
        /// Returns null like the other commands, so a null return does not show whether the call
        /// did anything.
        /// </summary>
        private object SelectFriends(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).SelectFriends();
            return null;
        }

        /// <summary>
        /// Same no-argument, null-returning pattern as SelectParents.
        /// </summary>
        private object SelectStudies(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).SelectStudies();
            return null;
        }

        /// <summary>
        /// Same no-argument, null-returning pattern as SelectParents.
        /// </summary>
        private object SelectClassmates(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).SelectClassmates();
            return null;
        }

        /// <summary>
        /// Forwards to Reset on the instance. Any state it clears is whatever that method clears,
        /// and p is not involved.
        /// </summary>
        private object Reset(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).Reset();
            return null;
        }

        private object IsFailed(object instance, object[] p)
        {
            // The query result is returned directly, unlike the out-parameter adapters, which
            // always return null.
            return (instance as OneDay.Scripting.OneDayScripts).IsFailed();
        }

        /// <summary>
        /// Six slots without SocKnockout. Karma is in slot 5 here but in slot 6 in GetStat, so
        /// index-based callers must not share an offset table.
        /// </summary>
        private object GetAffectedFractions(object instance, object[] p)
        {
            // Six boolean locals, each stored boxed. A caller reading slot 6 here gets whatever
            // the array held before, because slot 6 is never written.
            bool AffectedMekaOut;
            bool AffectedPsiOut;
            bool AffectedLogicOut;
            bool AffectedInfluenceOut;
            bool AffectedKnockoutOut;
            bool AffectedKarmaOut;
            (instance as OneDay.Scripting.OneDayScripts).GetAffectedFractions(out AffectedMekaOut, out AffectedPsiOut, out AffectedLogicOut, out AffectedInfluenceOut, out AffectedKnockoutOut, out AffectedKarmaOut);
            p[0] = AffectedMekaOut;
            p[1] = AffectedPsiOut;
            p[2] = AffectedLogicOut;
            p[3] = AffectedInfluenceOut;
            p[4] = AffectedKnockoutOut;
            p[5] = AffectedKarmaOut;
            return null;
        }

        /// <summary>
        /// The method's result is returned to the script as the result of this call.
        /// </summary>
        private object GetFailedMessage(object instance, object[] p)
        {
            return (instance as OneDay.Scripting.OneDayScripts).GetFailedMessage();
        }

        /// <summary>
        /// Needs at least two slots: header in 0, message in 1.
        /// </summary>
        private object GetDailyInfo(object instance, object[] p)
        {
            // Two string locals, copied to the first two slots after the call returns.
            string HeaderOut;
            string MessageOut;
            (instance as OneDay.Scripting.OneDayScripts).GetDailyInfo(out HeaderOut, out MessageOut);
            p[0] = HeaderOut;
            p[1] = MessageOut;
            return null;
        }

        /// <summary>
        /// The only adapter that takes input from p. p[0] must hold a boxed bool. A null slot
        /// throws NullReferenceException when unboxed, another boxed type such as an int throws
        /// InvalidCastException, and an empty array throws IndexOutOfRangeException, all before
        /// HandleAnswer runs.
        /// </summary>
        private object HandleAnswer(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).HandleAnswer((bool)p[0]);
            return null;
        }

        /// <summary>
        /// Takes no input from p and returns null. Whether a payoff is allowed is left to the
        /// wrapped method, since CanPayoff is not consulted here.
        /// </summary>
        private object AcceptPayoff(object instance, object[] p)
        {
            (instance as OneDay.Scripting.OneDayScripts).AcceptPayoff();
            return null;
        }

        /// <summary>
        /// Query whose result goes back as object. It has no link to AcceptPayoff inside this
        /// adapter class.
        /// </summary>
        private object CanPayoff(object instance, object[] p)
        {
            return (instance as OneDay.Scripting.OneDayScripts).CanPayoff();
        }

        /// <summary>
        /// Forwards NeedPayoff and returns its result as object without reading p.
        /// </summary>
        private object NeedPayoff(object instance, object[] p)
        {
            return (instance as OneDay.Scripting.OneDayScripts).NeedPayoff();
        }

        /// <summary>
        /// Returns the message result directly, with no slots written.
        /// </summary>
        private object GetPayOffMessage(object instance, object[] p)
        {
            return (instance as OneDay.Scripting.OneDayScripts).GetPayOffMessage();
        }

        private object CheckMissionCompletion(object instance, object[] p)
        {
            // The wrapped method produces a value, and it is passed back as the call's result
            // rather than through p.
            return (instance as OneDay.Scripting.OneDayScripts).CheckMissionCompletion();
        }

        /// <summary>
        /// Same two-slot layout as GetAnyEvent: name in slot 0, content in slot 1.
        /// </summary>
        private object GetMissionInfo(object instance, object[] p)
        {
            // Needs at least two slots. The name is written before the content, so a one-slot
            // array gets the name and then throws.
            string NameOut;
            string ContentOut;
            (instance as OneDay.Scripting.OneDayScripts).GetMissionInfo(out NameOut, out ContentOut);
            p[0] = NameOut;
            p[1] = ContentOut;
            return null;
        }

        private object HasAnyEvent(object instance, object[] p)
        {
            // Result returned as object. Nothing is cached, so every call asks the instance again.
            return (instance as OneDay.Scripting.OneDayScripts).HasAnyEvent();
        }

        /// <summary>
        /// Overwrites slots 0 and 1. A check with HasAnyEvent before calling is not enforced here.
        /// </summary>
        private object GetAnyEvent(object instance, object[] p)
        {
            // Same two-slot write order as GetMissionInfo, and the incoming values of slots 0 and
            // 1 are discarded.
            string NameOut;
            string ContentOut;
            (instance as OneDay.Scripting.OneDayScripts).GetAnyEvent(out NameOut, out ContentOut);
            p[0] = NameOut;
            p[1] = ContentOut;
            return null;
        }

    }
}
