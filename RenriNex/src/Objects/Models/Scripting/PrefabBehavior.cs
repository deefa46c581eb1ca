using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
#if UNITY
#endif

namespace RenriNex.Objects.Models.Scripting {
    public abstract class PrefabBehavior<TOptions> : Behavior<BasicSceneObject, TOptions> where TOptions : BehaviorOptions, IBehaviorOptionsSender {

        #region override

        [BranoniaPropertyIgnore]
        public new Prefab Sender { get { return base.Sender as Prefab; } }
        public IPrefabContext PrefabContext { get { return Sender; } }

        public override bool SupportType(Type type) {
            return
                typeof(BasicSceneObject).GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()) &&
                typeof(IPrefabContext).GetTypeInfo().IsAssignableFrom(type.GetTypeInfo())
                ||
                type == typeof(Scenes.PrefabProperties)
            ;
        }
        #endregion
        #region methods

        public void ExtractChild(VisualObject child) {
            if (child == null) return;
            var save_scale = child.Transform.Scale;
            Sender.RemoveObject(child);
            child.Transform.Scale = Sender.Transform.Scale * save_scale;
            Sender.GetLayer().AddObject(child);
        }

        public void ExtractChilds(Func<VisualObject, bool> condition) {
            var ls = new List<VisualObject>();
            foreach (var child in Sender.Childs) {
                if (condition(child)) {
                    ls.Add(child);
                }
            }
            foreach (var child in ls) {
                ExtractChild(child);
            }
        }
        #endregion
    }


}
