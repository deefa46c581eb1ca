/*
 * Creates, copies and streams SquirrelOptions objects, whose only member listed here is the string
 * AnimationRunName. Clone makes a new instance, and CloneMembers registers it with CloneArgs and
 * then assigns the string directly. Serialize writes the string with Write, and Deserialize reads
 * it back with ReadString.
 */
using System;

using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The extansion serializer implementation
	/// </summary>
	/// <tagParam tag="IExtensionSerializer"><see cref="IExtensionSerializer"/></tagParam>
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelSquirrelOptions:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		#region IExtensionInstanciator Members

		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions();
		}

		#endregion

		#region IExtensionSerializer Members

		/// <summary>
		/// Serial header implementation
		/// </summary>
		/// <param name="e"><see cref="SerializeHeaderArgs"/></param>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationRunName", "System.String", typeof(String), null);
		}

		#endregion

		#region IExtensionCloner Members

		public object Clone(object value, CloneArgs e)
		{
			// Null gives null; a value of another type gives a default SquirrelOptions, since
			// CloneMembers returns early.
			if (value == null)
				return null;

			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions newInstance = new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions();
			CloneMembers(value, newInstance, e);
			return newInstance;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions typedSource = source as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions;
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions typedTarget = target as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions;
			if (typedSource == null || typedTarget == null)
				return;

			e.RegisterClone(source, typedTarget);
			// The string is assigned rather than passed through CloneRef; .NET strings are
			// immutable, so neither object can change the text the other holds.
			typedTarget.AnimationRunName = typedSource.AnimationRunName;
		}

		#endregion

		#region ISerializer Members

		public void Serialize(object value, SerializeWriter e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions)value;

			e.Write(_typedValue.AnimationRunName);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions)value;

			// ReadString is the counterpart of the string Write in Serialize; the cast above
			// throws for any other type.
			_typedValue.AnimationRunName = e.ReadString();
		}

		#endregion
	}
}
