/*
 * Registers getter and setter delegates for three properties of PrefabCreateParams with the base
 * ReflectionAccessors, each under the property's own name. Every delegate takes the instance as
 * object and casts it with as, so callers work only with object-typed values.
 */
namespace RenriNex.SerializerBooster {
    
    using System.CodeDom.Compiler;
    
    
    public class AccessorsRenriNexObjectsModelsScenesPrefabCreateParams : RenriNex.Engine.StaticReflection.ReflectionAccessors {
        
        /// <summary>
        /// Each AddAccessor call pairs a name string with its matching Get and Set methods.
        /// </summary>
        public AccessorsRenriNexObjectsModelsScenesPrefabCreateParams() {
            base.AddAccessor("LayerName", new System.Func<object, object>(this.GetLayerName), new System.Action<object, object>(this.SetLayerName));
            base.AddAccessor("PositionZ", new System.Func<object, object>(this.GetPositionZ), new System.Action<object, object>(this.SetPositionZ));
            base.AddAccessor("UseLayerZ", new System.Func<object, object>(this.GetUseLayerZ), new System.Action<object, object>(this.SetUseLayerZ));
        }
        
        /// <summary>
        /// If instance is not a PrefabCreateParams, as yields null and the property access throws
        /// NullReferenceException.
        /// </summary>
        private object GetLayerName(object instance) {
            return (instance as RenriNex.Objects.Models.Scenes.PrefabCreateParams).LayerName;
        }
        
        private void SetLayerName(object instance, object value) {
            (instance as RenriNex.Objects.Models.Scenes.PrefabCreateParams).LayerName = ((string)(value));
        }
        
        private object GetPositionZ(object instance) {
            return (instance as RenriNex.Objects.Models.Scenes.PrefabCreateParams).PositionZ;
        }
        
        /// <summary>
        /// Unboxing requires a boxed float exactly: a boxed double such as 1.5 throws
        /// InvalidCastException.
        /// </summary>
        private void SetPositionZ(object instance, object value) {
            (instance as RenriNex.Objects.Models.Scenes.PrefabCreateParams).PositionZ = ((float)(value));
        }
        
        private object GetUseLayerZ(object instance) {
            return (instance as RenriNex.Objects.Models.Scenes.PrefabCreateParams).UseLayerZ;
        }
        
        /// <summary>
        /// A null value throws when unboxed to bool.
        /// </summary>
        private void SetUseLayerZ(object instance, object value) {
            (instance as RenriNex.Objects.Models.Scenes.PrefabCreateParams).UseLayerZ = ((bool)(value));
        }
    }
}
