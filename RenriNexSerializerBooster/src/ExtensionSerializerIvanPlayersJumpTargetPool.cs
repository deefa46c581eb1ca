/*
 * Handles Ivan.Players.JumpTargetPool for the framework as an object with no stored members. The
 * header declares nothing, Serialize writes nothing and Deserialize reads nothing, so its stream
 * entry carries no member data. Cloning only makes a fresh instance and registers it against the
 * source.
 */
using Ivan.Scripting.Model;
using RenriNex.Engine;
using RenriNex.Engine.Annotations;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.StaticSerialization.Json;
using RenriNex.Helpers;
using RenriNex.Loader;
using RenriNex.Loader.CoreEntities;
using RenriNex.Models;
using RenriNex.Objects;
using RenriNex.Scene;
using RenriNex.Scene.Actions;
using RenriNex.Scene.Actions.Calls;
using RenriNex.Scene.Actions.Collections;
using RenriNex.Scene.Actions.Visual;
using RenriNex.Scene.Animations;
using RenriNex.Scene.Animations.Data;
using RenriNex.Scene.Behaviors;
using RenriNex.Scene.Cameras;
using RenriNex.Scene.Events;
using RenriNex.Scene.Logic;
using RenriNex.Scene.Serialize;
using RenriNex.TemplateDesigner;
using RenriNex.TemplateDesigner.Models;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersJumpTargetPool : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		public object Instanciate()
		{
			return new Ivan.Players.JumpTargetPool();
		}

        /// <summary>
        /// Left empty, so no properties are declared. Any member added to the stream later must
        /// also be listed here and in Serialize and Deserialize in the same order.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// Null gives null. Otherwise the result is always a new default JumpTargetPool, since no
        /// member is copied.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var target = new Ivan.Players.JumpTargetPool();

            CloneMembers(value, target, e);

            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Players.JumpTargetPool;
            var t = target as Ivan.Players.JumpTargetPool;
            if(s == null) return;
            if(t == null) return;

            // Registering the pair is the only work done, so the CloneArgs can map the source to
            // this copy.
            e.RegisterClone(source, t);

        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
