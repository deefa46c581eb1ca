/*
 * Exposes six properties of an EventAnimationFrame through getter and setter delegates, which the
 * constructor registers by name. Each private method casts the untyped instance to
 * EventAnimationFrame and then reads or assigns one property. Script, Sync and Result are specific
 * to event frames, and MetaData, Id and Name complete the set.
 */
using RenriNex.Objects.Models.Components;
using RenriNex.Script;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex;
using RenriNex.Engine.StaticReflection;
using Microsoft.Xna.Framework;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsEventAnimationFrame : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsAnimationsEventAnimationFrame() : base()
        {
            AddAccessor("Script", GetScript, SetScript);
    
            AddAccessor("Result", GetResult, SetResult);
    
            AddAccessor("Sync", GetSync, SetSync);
    
            AddAccessor("MetaData", GetMetaData, SetMetaData);
    
            AddAccessor("Id", GetId, SetId);
    
            AddAccessor("Name", GetName, SetName);
        }
    
        private object GetScript(object instance)
        {
            return (instance as EventAnimationFrame).Script;
        }
    
        private void SetScript(object instance, object value)
        {
            (instance as EventAnimationFrame).Script = (ScriptMachine)value;
        }
    
        private object GetResult(object instance)
        {
            return (instance as EventAnimationFrame).Result;
        }
    
        /// <summary>
        /// This is the only setter with no cast: value is assigned as is, so any object, including
        /// null, becomes the new Result.
        /// </summary>
        private void SetResult(object instance, object value)
        {
            (instance as EventAnimationFrame).Result = value;
        }
    
        private object GetSync(object instance)
        {
            return (instance as EventAnimationFrame).Sync;
        }
    
        /// <summary>
        /// Sync needs a boxed bool. A boxed int such as 1 throws InvalidCastException, and null
        /// throws NullReferenceException; neither is read as true or false.
        /// </summary>
        private void SetSync(object instance, object value)
        {
            (instance as EventAnimationFrame).Sync = (bool)value;
        }
    
        private object GetMetaData(object instance)
        {
            return (instance as EventAnimationFrame).MetaData;
        }
    
        private void SetMetaData(object instance, object value)
        {
            (instance as EventAnimationFrame).MetaData = (ObjectsMetaData)value;
        }
    
        /// <summary>
        /// Getters return the property as object with no checks. A null instance, or one of another
        /// type, throws NullReferenceException on the read.
        /// </summary>
        private object GetId(object instance)
        {
            return (instance as EventAnimationFrame).Id;
        }
    
        /// <summary>
        /// Id and Name accept a string or null. A non-string value such as a boxed int throws
        /// instead of being turned into text.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as EventAnimationFrame).Id = (string)value;
        }
    
        private object GetName(object instance)
        {
            return (instance as EventAnimationFrame).Name;
        }
    
        private void SetName(object instance, object value)
        {
            (instance as EventAnimationFrame).Name = (string)value;
        }
    
    }
}
