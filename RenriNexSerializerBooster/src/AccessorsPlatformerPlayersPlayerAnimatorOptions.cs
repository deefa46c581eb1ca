/*
 * Exposes fifty string-typed members of Platformer.Players.PlayerAnimatorOptions to the
 * reflection-accessor layer by name. The constructor makes one AddAccessor call per member,
 * passing the member's name together with a getter method and a setter method. Each getter casts
 * the untyped instance with as and returns the member. Each setter does the same cast, then
 * assigns value after a (string) cast. Because every member is a string, nothing is boxed in
 * either direction, and null passes through both ways. Callers supply the PlayerAnimatorOptions
 * object on each call; this class stores no reference to it.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Derives from ReflectionAccessors, whose AddAccessor the constructor uses. The class declares
	/// no fields, and every method takes its target as a parameter.
	/// </summary>
	public class AccessorsPlatformerPlayersPlayerAnimatorOptions : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerPlayersPlayerAnimatorOptions()
        {
		    // Registration order matches the order of the Get and Set methods below. Adding a
		    // member means adding a line here plus a matching pair, with the name string equal to
		    // the member name.
		    AddAccessor("Idle", GetIdle, SetIdle);
		    AddAccessor("Run", GetRun, SetRun);
		    AddAccessor("Walk", GetWalk, SetWalk);
		    AddAccessor("Stop", GetStop, SetStop);
		    AddAccessor("Jump", GetJump, SetJump);
		    AddAccessor("Roll", GetRoll, SetRoll);
		    AddAccessor("Fly", GetFly, SetFly);
		    AddAccessor("FallDown", GetFallDown, SetFallDown);
		    AddAccessor("BlockIdle", GetBlockIdle, SetBlockIdle);
		    AddAccessor("BlockIdleBlock", GetBlockIdleBlock, SetBlockIdleBlock);
		    AddAccessor("BlockWalkFront", GetBlockWalkFront, SetBlockWalkFront);
		    AddAccessor("BlockWalkBack", GetBlockWalkBack, SetBlockWalkBack);
		    // The six combo entries are numbered 1 to 6 only in their names. Each is an
		    // independent string member with its own pair, and nothing here links one to another.
		    AddAccessor("ComboAttack1", GetComboAttack1, SetComboAttack1);
		    AddAccessor("ComboAttack2", GetComboAttack2, SetComboAttack2);
		    AddAccessor("ComboAttack3", GetComboAttack3, SetComboAttack3);
		    AddAccessor("ComboAttack4", GetComboAttack4, SetComboAttack4);
		    AddAccessor("ComboAttack5", GetComboAttack5, SetComboAttack5);
		    AddAccessor("ComboAttack6", GetComboAttack6, SetComboAttack6);
		    AddAccessor("AttackJerk", GetAttackJerk, SetAttackJerk);
		    // Attack1 to Attack3 are distinct members from ComboAttack1 to ComboAttack6, each with
		    // its own name string.
		    AddAccessor("Attack1", GetAttack1, SetAttack1);
		    AddAccessor("Attack2", GetAttack2, SetAttack2);
		    AddAccessor("Attack3", GetAttack3, SetAttack3);
		    AddAccessor("HeavyAttack", GetHeavyAttack, SetHeavyAttack);
		    AddAccessor("HeavyObstacleHorizontalAttack", GetHeavyObstacleHorizontalAttack, SetHeavyObstacleHorizontalAttack);
		    AddAccessor("HeavyObstacleTopAttack", GetHeavyObstacleTopAttack, SetHeavyObstacleTopAttack);
		    AddAccessor("HeavyObstacleBottomAttack", GetHeavyObstacleBottomAttack, SetHeavyObstacleBottomAttack);
		    AddAccessor("Block", GetBlock, SetBlock);
		    // The Capture entries cover seven members. Each name string must keep its exact
		    // spelling, such as "CaptureWalkFront", to match the member it pairs with.
		    AddAccessor("CaptureStart", GetCaptureStart, SetCaptureStart);
		    AddAccessor("CaptureCancel", GetCaptureCancel, SetCaptureCancel);
		    AddAccessor("CaptureIdle", GetCaptureIdle, SetCaptureIdle);
		    AddAccessor("CaptureWalkFront", GetCaptureWalkFront, SetCaptureWalkFront);
		    AddAccessor("CaptureWalkBack", GetCaptureWalkBack, SetCaptureWalkBack);
		    // CaptureAttack0 and JumpAttack0 are numbered from 0, unlike the Attack and
		    // ComboAttack series. The string must keep the trailing 0 to stay in step with the
		    // member.
		    AddAccessor("CaptureAttack0", GetCaptureAttack0, SetCaptureAttack0);
		    AddAccessor("CaptureThrow", GetCaptureThrow, SetCaptureThrow);
		    AddAccessor("JumpAttack0", GetJumpAttack0, SetJumpAttack0);
		    AddAccessor("JumpAttackLanding", GetJumpAttackLanding, SetJumpAttackLanding);
		    AddAccessor("Damage", GetDamage, SetDamage);
		    AddAccessor("DamageBack", GetDamageBack, SetDamageBack);
		    AddAccessor("Die", GetDie, SetDie);
		    AddAccessor("HookedIdle", GetHookedIdle, SetHookedIdle);
		    AddAccessor("HookedWall", GetHookedWall, SetHookedWall);
		    AddAccessor("Climb", GetClimb, SetClimb);
		    AddAccessor("BeamIdle", GetBeamIdle, SetBeamIdle);
		    AddAccessor("BeamMove", GetBeamMove, SetBeamMove);
		    // The CaptureItem entries are separate from the Capture entries above. For example,
		    // "CaptureItem" and "CaptureThrow" reach different members.
		    AddAccessor("CaptureItemMove", GetCaptureItemMove, SetCaptureItemMove);
		    AddAccessor("CaptureItemIdle", GetCaptureItemIdle, SetCaptureItemIdle);
		    AddAccessor("CaptureItem", GetCaptureItem, SetCaptureItem);
		    AddAccessor("CaptureItemThrow", GetCaptureItemThrow, SetCaptureItemThrow);
		    AddAccessor("AttackCanceled", GetAttackCanceled, SetAttackCanceled);
		    // Last of the fifty registrations; its pair sits at the end of the method list.
		    AddAccessor("ThrowStone", GetThrowStone, SetThrowStone);

        }


		
        // accessors


        private object GetIdle(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Idle; }
        /// <summary>
        /// Worked case: SetIdle(opts, "x") stores that same string reference, and SetIdle(opts,
        /// null) stores null. SetIdle(opts, 5) throws InvalidCastException, because a boxed int is
        /// not a string.
        /// </summary>
        private void SetIdle(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Idle = (string)value; }
        /// <summary>
        /// Getters return the stored string reference typed as object, with no conversion, so a
        /// null member comes back as null.
        /// </summary>
        private object GetRun(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Run; }
        private void SetRun(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Run = (string)value; }
        private object GetWalk(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Walk; }
        /// <summary>
        /// If opts is not a PlayerAnimatorOptions, the as cast gives null, and the assignment then
        /// throws NullReferenceException.
        /// </summary>
        private void SetWalk(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Walk = (string)value; }
        private object GetStop(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Stop; }
        /// <summary>
        /// If the instance is of another type and value is also a non-string, the (string) cast is
        /// evaluated first. InvalidCastException is what surfaces, not NullReferenceException.
        /// </summary>
        private void SetStop(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Stop = (string)value; }
        /// <summary>
        /// An object of a type derived from PlayerAnimatorOptions passes the as cast, so these
        /// getters and setters work on it unchanged.
        /// </summary>
        private object GetJump(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Jump; }
        private void SetJump(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Jump = (string)value; }
        private object GetRoll(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Roll; }
        private void SetRoll(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Roll = (string)value; }
        private object GetFly(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Fly; }
        /// <summary>
        /// Each setter writes only its own member. Setting Fly leaves Jump, Roll and every other
        /// entry as they were.
        /// </summary>
        private void SetFly(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Fly = (string)value; }
        private object GetFallDown(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).FallDown; }
        private void SetFallDown(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).FallDown = (string)value; }
        private object GetBlockIdle(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockIdle; }
        private void SetBlockIdle(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockIdle = (string)value; }
        private object GetBlockIdleBlock(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockIdleBlock; }
        /// <summary>
        /// A getter never writes and a setter never reads, so a read after a write returns whatever
        /// the member holds after that assignment.
        /// </summary>
        private void SetBlockIdleBlock(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockIdleBlock = (string)value; }
        private object GetBlockWalkFront(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockWalkFront; }
        private void SetBlockWalkFront(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockWalkFront = (string)value; }
        private object GetBlockWalkBack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockWalkBack; }
        private void SetBlockWalkBack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).BlockWalkBack = (string)value; }
        private object GetComboAttack1(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack1; }
        /// <summary>
        /// ComboAttack1 is written only through this setter's cast. Passing a char or a string
        /// array instead of a string throws InvalidCastException.
        /// </summary>
        private void SetComboAttack1(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack1 = (string)value; }
        private object GetComboAttack2(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack2; }
        private void SetComboAttack2(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack2 = (string)value; }
        private object GetComboAttack3(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack3; }
        private void SetComboAttack3(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack3 = (string)value; }
        private object GetComboAttack4(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack4; }
        private void SetComboAttack4(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack4 = (string)value; }
        private object GetComboAttack5(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack5; }
        private void SetComboAttack5(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack5 = (string)value; }
        private object GetComboAttack6(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack6; }
        /// <summary>
        /// Worked case: SetComboAttack6(opts, "a") followed by GetComboAttack6(opts) returns "a"
        /// typed as object. A caller must cast it back to string to use it as text.
        /// </summary>
        private void SetComboAttack6(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ComboAttack6 = (string)value; }
        private object GetAttackJerk(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).AttackJerk; }
        private void SetAttackJerk(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).AttackJerk = (string)value; }
        private object GetAttack1(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Attack1; }
        private void SetAttack1(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Attack1 = (string)value; }
        private object GetAttack2(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Attack2; }
        /// <summary>
        /// Attack2 is read and written only through the as cast on the instance. A null instance
        /// gives null from the cast, so both methods throw NullReferenceException.
        /// </summary>
        private void SetAttack2(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Attack2 = (string)value; }
        private object GetAttack3(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Attack3; }
        private void SetAttack3(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Attack3 = (string)value; }
        private object GetHeavyAttack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyAttack; }
        private void SetHeavyAttack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyAttack = (string)value; }
        private object GetHeavyObstacleHorizontalAttack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyObstacleHorizontalAttack; }
        /// <summary>
        /// HeavyObstacleHorizontalAttack, HeavyObstacleTopAttack and HeavyObstacleBottomAttack are
        /// three separate members, each with its own getter and setter pair.
        /// </summary>
        private void SetHeavyObstacleHorizontalAttack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyObstacleHorizontalAttack = (string)value; }
        private object GetHeavyObstacleTopAttack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyObstacleTopAttack; }
        private void SetHeavyObstacleTopAttack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyObstacleTopAttack = (string)value; }
        private object GetHeavyObstacleBottomAttack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyObstacleBottomAttack; }
        private void SetHeavyObstacleBottomAttack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).HeavyObstacleBottomAttack = (string)value; }
        private object GetBlock(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Block; }
        /// <summary>
        /// Block differs from BlockIdle and BlockIdleBlock; each name maps to its own member
        /// through its own pair.
        /// </summary>
        private void SetBlock(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Block = (string)value; }
        private object GetCaptureStart(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureStart; }
        private void SetCaptureStart(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureStart = (string)value; }
        private object GetCaptureCancel(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureCancel; }
        private void SetCaptureCancel(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureCancel = (string)value; }
        private object GetCaptureIdle(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureIdle; }
        /// <summary>
        /// Worked case: SetCaptureIdle(opts, null) stores null without error. The (string) cast
        /// lets null through, unlike the float setters in the hook and barrel accessors.
        /// </summary>
        private void SetCaptureIdle(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureIdle = (string)value; }
        private object GetCaptureWalkFront(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureWalkFront; }
        private void SetCaptureWalkFront(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureWalkFront = (string)value; }
        private object GetCaptureWalkBack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureWalkBack; }
        private void SetCaptureWalkBack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureWalkBack = (string)value; }
        private object GetCaptureAttack0(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureAttack0; }
        /// <summary>
        /// CaptureAttack0 follows the same rule as every setter here: the value must be null or a
        /// string.
        /// </summary>
        private void SetCaptureAttack0(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureAttack0 = (string)value; }
        private object GetCaptureThrow(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureThrow; }
        private void SetCaptureThrow(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureThrow = (string)value; }
        private object GetJumpAttack0(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).JumpAttack0; }
        private void SetJumpAttack0(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).JumpAttack0 = (string)value; }
        private object GetJumpAttackLanding(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).JumpAttackLanding; }
        /// <summary>
        /// JumpAttackLanding is independent of JumpAttack0. Changing one through its setter does
        /// not touch the other.
        /// </summary>
        private void SetJumpAttackLanding(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).JumpAttackLanding = (string)value; }
        private object GetDamage(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Damage; }
        private void SetDamage(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Damage = (string)value; }
        private object GetDamageBack(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).DamageBack; }
        private void SetDamageBack(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).DamageBack = (string)value; }
        private object GetDie(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Die; }
        /// <summary>
        /// Die takes the same string-or-null value as the rest. A boxed bool such as true throws
        /// InvalidCastException.
        /// </summary>
        private void SetDie(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Die = (string)value; }
        private object GetHookedIdle(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).HookedIdle; }
        private void SetHookedIdle(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).HookedIdle = (string)value; }
        private object GetHookedWall(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).HookedWall; }
        private void SetHookedWall(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).HookedWall = (string)value; }
        private object GetClimb(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).Climb; }
        /// <summary>
        /// Climb is assigned directly after the cast, with no check of its contents, so an empty or
        /// any other string is stored as given.
        /// </summary>
        private void SetClimb(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).Climb = (string)value; }
        private object GetBeamIdle(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).BeamIdle; }
        private void SetBeamIdle(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).BeamIdle = (string)value; }
        private object GetBeamMove(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).BeamMove; }
        private void SetBeamMove(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).BeamMove = (string)value; }
        private object GetCaptureItemMove(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItemMove; }
        /// <summary>
        /// CaptureItemMove and CaptureItemIdle are separate members, each with its own pair.
        /// </summary>
        private void SetCaptureItemMove(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItemMove = (string)value; }
        private object GetCaptureItemIdle(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItemIdle; }
        private void SetCaptureItemIdle(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItemIdle = (string)value; }
        private object GetCaptureItem(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItem; }
        private void SetCaptureItem(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItem = (string)value; }
        private object GetCaptureItemThrow(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItemThrow; }
        /// <summary>
        /// CaptureItemThrow is separate from CaptureThrow above, so each must be set through its
        /// own method.
        /// </summary>
        private void SetCaptureItemThrow(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).CaptureItemThrow = (string)value; }
        private object GetAttackCanceled(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).AttackCanceled; }
        private void SetAttackCanceled(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).AttackCanceled = (string)value; }
        private object GetThrowStone(object instance) { return (instance as global::Platformer.Players.PlayerAnimatorOptions).ThrowStone; }
        /// <summary>
        /// Last setter; ThrowStone follows the same cast-then-assign steps. A new member added
        /// after it also needs its registration added at the end of the constructor, so the two
        /// orders keep matching.
        /// </summary>
        private void SetThrowStone(object instance, object value) { (instance as global::Platformer.Players.PlayerAnimatorOptions).ThrowStone = (string)value; }



	}
}
