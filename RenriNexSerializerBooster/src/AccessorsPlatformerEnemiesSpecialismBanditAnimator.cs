/*
 * Exposes the twelve string members of a BanditAnimator through name-keyed getter and setter
 * delegates, so a caller holding only an object and a member name can read or write them without
 * runtime reflection. The constructor registers each pair with the inherited AddAccessor, and each
 * pair of private methods casts the untyped instance to BanditAnimator before reading or assigning
 * one member. This class keeps no state of its own beyond what the base class stores from those
 * registrations.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Derives from ReflectionAccessors, whose AddAccessor receives the registrations; this class
    /// only supplies the delegates.
    /// </summary>
    public class AccessorsPlatformerEnemiesSpecialismBanditAnimator : ReflectionAccessors
    {
        #region Constructor

        /// <summary>
        /// Each key is a string literal that has to match the member it targets, and the compiler
        /// does not link the two. Renaming a member on BanditAnimator therefore leaves its key
        /// unchanged unless the key is edited here as well.
        /// </summary>
        public AccessorsPlatformerEnemiesSpecialismBanditAnimator()
        {
            // The getter and setter method groups are converted to the delegate types AddAccessor
            // expects, and the first argument is the lookup name.
            AddAccessor("Idle", GetIdle, SetIdle);
            AddAccessor("AttackIdle", GetAttackIdle, SetAttackIdle);
            AddAccessor("Treat", GetTreat, SetTreat);
            AddAccessor("GotDamageBlock", GetGotDamageBlock, SetGotDamageBlock);
            AddAccessor("Death", GetDeath, SetDeath);
            AddAccessor("DeathIdle", GetDeathIdle, SetDeathIdle);
            AddAccessor("Walk", GetWalk, SetWalk);
            AddAccessor("Run", GetRun, SetRun);
            AddAccessor("AttackNear", GetAttackNear, SetAttackNear);
            AddAccessor("AttackFar", GetAttackFar, SetAttackFar);
            AddAccessor("GotDamage", GetGotDamage, SetGotDamage);
            AddAccessor("Defeated", GetDefeated, SetDefeated);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Getters take the instance as object. Passing anything other than a BanditAnimator makes
        /// the cast throw InvalidCastException, and a null instance throws NullReferenceException
        /// on the member access.
        /// </summary>
        private object GetIdle(object instance)
        {
            // The member is a string, so the reference is returned as it is, with no boxing.
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).Idle;
        }

        /// <summary>
        /// The (string) cast lets a null value through, so null is stored. A non-string, such as a
        /// boxed int 5, throws InvalidCastException before anything is assigned.
        /// </summary>
        private void SetIdle(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).Idle = (string)value;
        }

        private object GetAttackIdle(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).AttackIdle;
        }

        private void SetAttackIdle(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).AttackIdle = (string)value;
        }

        private object GetTreat(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).Treat;
        }

        private void SetTreat(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).Treat = (string)value;
        }

        /// <summary>
        /// Follows the same cast-then-access pattern as the other members, so the same exceptions
        /// apply to a wrong instance or value type.
        /// </summary>
        private object GetGotDamageBlock(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).GotDamageBlock;
        }

        private void SetGotDamageBlock(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).GotDamageBlock = (string)value;
        }

        private object GetDeath(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).Death;
        }

        private void SetDeath(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).Death = (string)value;
        }

        private object GetDeathIdle(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).DeathIdle;
        }

        private void SetDeathIdle(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).DeathIdle = (string)value;
        }

        private object GetWalk(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).Walk;
        }

        private void SetWalk(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).Walk = (string)value;
        }

        private object GetRun(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).Run;
        }

        private void SetRun(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).Run = (string)value;
        }

        private object GetAttackNear(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).AttackNear;
        }

        private void SetAttackNear(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).AttackNear = (string)value;
        }

        private object GetAttackFar(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).AttackFar;
        }

        private void SetAttackFar(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).AttackFar = (string)value;
        }

        private object GetGotDamage(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).GotDamage;
        }

        private void SetGotDamage(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).GotDamage = (string)value;
        }

        private object GetDefeated(object instance)
        {
            return ((Platformer.Enemies.Specialism.BanditAnimator)instance).Defeated;
        }

        /// <summary>
        /// To add a member, write a getter and setter like these and register both in the
        /// constructor. A member without a registration cannot be reached by name.
        /// </summary>
        private void SetDefeated(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BanditAnimator)instance).Defeated = (string)value;
        }

        #endregion
    }
}
