/*
 * Describes, clones, writes and reads BlockingBehaviorShared objects for the static serialization
 * engine. SerializeHeader declares two properties, LayerPath and InternalOptions. Serialize writes
 * them in that order and Deserialize reads them back in the same order, so all three lists must
 * change together. Cloning creates a blank instance, assigns the string directly and passes
 * InternalOptions through CloneRef.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Platformer.Objects.Static;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerPlatformerObjectsStaticBlockingBehaviorShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new BlockingBehaviorShared();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("LayerPath", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.BlockingBehaviorInternal", typeof(Platformer.Objects.Static.BlockingBehaviorInternal), default(Platformer.Objects.Static.BlockingBehaviorInternal));
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			BlockingBehaviorShared valueE = new BlockingBehaviorShared();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			BlockingBehaviorShared sourceE = source as BlockingBehaviorShared;
			BlockingBehaviorShared targetE = target as BlockingBehaviorShared;
			if (sourceE==null) return;
			if (targetE==null) return;
			// The source-to-copy pair is registered before InternalOptions is cloned through
			// CloneRef.
			e.RegisterClone(source, targetE);

			targetE.LayerPath = sourceE.LayerPath;
			targetE.InternalOptions = e.CloneRef(sourceE.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			// The hard cast throws InvalidCastException for a value of any other type.
			BlockingBehaviorShared valueE = (BlockingBehaviorShared)value;

			e.Write(valueE.LayerPath);
			e.WriteRef(valueE.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			BlockingBehaviorShared valueE = (BlockingBehaviorShared)value;

			valueE.LayerPath = e.ReadString();
			valueE.InternalOptions = e.ReadRef<Platformer.Objects.Static.BlockingBehaviorInternal>();
		}
	}

}
