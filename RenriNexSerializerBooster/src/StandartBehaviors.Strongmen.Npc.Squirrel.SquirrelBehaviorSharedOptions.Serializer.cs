/*
 * Creates, copies and streams SquirrelBehaviorSharedOptions objects, whose two members, a Spline
 * named Path and a SquirrelBehaviorInternalOptions, are both handled as references. Clone builds
 * an empty instance, and CloneMembers registers it against the source before passing each member
 * to CloneRef. Serialize writes the members with WriteRef, and Deserialize reads them back with
 * ReadRef in the same order. InternalOptions has its own serializer class, so only the reference
 * is listed here, not its fields.
 */
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The extansion serializer implementation
	/// </summary>
	/// <tagParam tag="IExtensionSerializer"><see cref="IExtensionSerializer"/></tagParam>
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelSquirrelBehaviorSharedOptions:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		#region IExtensionInstanciator Members

		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions();
		}

		#endregion

		#region IExtensionSerializer Members

		/// <summary>
		/// Serial header implementation
		/// </summary>
		/// <param name="e"><see cref="SerializeHeaderArgs"/></param>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Path", "RenriNex.Objects.Models.Entities.Spline", typeof(global::RenriNex.Objects.Models.Entities.Spline), null);
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions", typeof(global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions), null);
		}

		#endregion

		#region IExtensionCloner Members

		public object Clone(object value, CloneArgs e)
		{
			// A null source gives null; a value of another type gives an empty SharedOptions,
			// because CloneMembers returns without copying.
			if (value == null)
				return null;

			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions newInstance = new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions();
			CloneMembers(value, newInstance, e);
			return newInstance;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions typedSource = source as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions;
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions typedTarget = target as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions;
			if (typedSource == null || typedTarget == null)
				return;

			// Registration comes before the two CloneRef calls, so the pair is recorded while Path
			// and InternalOptions are cloned.
			e.RegisterClone(source, typedTarget);
			typedTarget.Path = e.CloneRef(typedSource.Path);
			typedTarget.InternalOptions = e.CloneRef(typedSource.InternalOptions);
		}

		#endregion

		#region ISerializer Members

		public void Serialize(object value, SerializeWriter e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions)value;

			e.WriteRef(_typedValue.Path);
			e.WriteRef(_typedValue.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The cast throws for any other type; Path is read before InternalOptions to match the
			// order of the writes.
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorSharedOptions)value;

			_typedValue.Path = e.ReadRef<global::RenriNex.Objects.Models.Entities.Spline>();
			_typedValue.InternalOptions = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions>();
		}

		#endregion
	}
}
