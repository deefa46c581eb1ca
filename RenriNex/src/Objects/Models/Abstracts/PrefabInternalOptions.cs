using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Options a prefab behaviour keeps per prefab scene (shared by every placed instance). The
    /// editor lists them, plus the dynamic properties a subclass adds from the prefab's items.
    /// </summary>
    [GenerateBooster]
    public class PrefabInternalOptions : IDynamicProperties
    {
        private BasicSceneObject _sender;

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public BasicSceneObject Sender
        {
            get { return _sender; }
        }

        public void SetSender(BasicSceneObject sender)
        {
            _sender = sender;
        }

        /// <summary>
        /// Adds the editable properties that depend on the prefab's items.
        /// </summary>
        public virtual void OnFillDynamicProperties(IPrefabContext context, List<DynamicProperty> properties)
        {
        }

        private List<DynamicProperty> GetDynamicProperties()
        {
            var properties = new List<DynamicProperty>();
            var context = _sender as IPrefabContext;
            if (context != null)
                OnFillDynamicProperties(context, properties);
            return properties;
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public int Count
        {
            get { return GetDynamicProperties().Count; }
        }

        public IDynamicProperty GetProperty(int index)
        {
            var properties = GetDynamicProperties();
            if (index < 0 || index >= properties.Count)
                return null;
            return properties[index];
        }
    }
}
