/*
 * Gives string-keyed access to the PeriodMin and PeriodMax values of
 * Platformer.Misc.NativeDataModelAmbientSound for the ReflectionAccessors base.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerMiscNativeDataModelAmbientSound : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerMiscNativeDataModelAmbientSound()
        {
            AddAccessor("PeriodMin",GetPeriodMin,SetPeriodMin);
            AddAccessor("PeriodMax", GetPeriodMax, SetPeriodMax);

        }

        private object GetPeriodMin(object instance)
        {
            return (instance as Platformer.Misc.NativeDataModelAmbientSound).PeriodMin;
        }
        /// <summary>
        /// The value must be a boxed float. A boxed 1.5f stores 1.5, a boxed double 1.5 or int 2
        /// throws InvalidCastException, and null throws NullReferenceException. The accessor itself
        /// does not compare the value with PeriodMax.
        /// </summary>
        private void SetPeriodMin(object instance, object value)
        {
            (instance as Platformer.Misc.NativeDataModelAmbientSound).PeriodMin = (float)value;
        }

        private object GetPeriodMax(object instance)
        {
            return (instance as Platformer.Misc.NativeDataModelAmbientSound).PeriodMax;
        }
        private void SetPeriodMax(object instance, object value)
        {
            (instance as Platformer.Misc.NativeDataModelAmbientSound).PeriodMax = (float)value;
        }

    }
}
