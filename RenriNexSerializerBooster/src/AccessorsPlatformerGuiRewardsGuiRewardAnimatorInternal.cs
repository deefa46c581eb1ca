/*
 * Gives untyped, string-keyed access to the Icon and Duration properties of
 * GuiRewardAnimatorInternal. The constructor registers each key with a getter and a setter lambda,
 * and each lambda forwards to a private method that casts the instance and reads or writes one
 * property.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Entities;

    using Platformer.Gui.Rewards;

    public class AccessorsPlatformerGuiRewardsGuiRewardAnimatorInternal :
        ReflectionAccessors
    {
        public AccessorsPlatformerGuiRewardsGuiRewardAnimatorInternal() :
            base()
        {
            AddAccessor("Icon",
               (Instance) => GetIcon(Instance),
               (Instance, Value) => SetIcon(Instance, Value));

            AddAccessor("Duration",
               (Instance) => GetDuration(Instance),
               (Instance, Value) => SetDuration(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        private object GetIcon(object Instance)
        {
            return ((GuiRewardAnimatorInternal)Instance).Icon;
        }

        private void SetIcon(object Instance, object Value)
        {
            ((GuiRewardAnimatorInternal)Instance).Icon = (MeshSpriteItem)Value;
        }

        private object GetDuration(object Instance)
        {
            return ((GuiRewardAnimatorInternal)Instance).Duration;
        }

        /// <summary>
        /// Duration is a float, so the unboxing cast accepts only a boxed float. A boxed 1.5f is
        /// stored, while a boxed 1.5 (a double) or a boxed 2 (an int) throws InvalidCastException.
        /// </summary>
        private void SetDuration(object Instance, object Value)
        {
            ((GuiRewardAnimatorInternal)Instance).Duration = (float)Value;
        }

        #endregion
    }
}
