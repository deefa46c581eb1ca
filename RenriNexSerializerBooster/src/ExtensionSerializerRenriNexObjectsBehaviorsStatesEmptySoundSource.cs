/*
 * Provides the static serializer with creation and cloning for EmptySoundSource, which has no
 * stored fields: nothing is declared in the header, written, or read.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsStatesEmptySoundSource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.States.EmptySoundSource();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			// The clone is a new constructor-built instance. CloneMembers adds only the
			// registration.
			RenriNex.Objects.Behaviors.States.EmptySoundSource target = new RenriNex.Objects.Behaviors.States.EmptySoundSource();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.States.EmptySoundSource sourceCast = source as RenriNex.Objects.Behaviors.States.EmptySoundSource;
			RenriNex.Objects.Behaviors.States.EmptySoundSource targetCast = target as RenriNex.Objects.Behaviors.States.EmptySoundSource;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			e.RegisterClone(source, targetCast);
		}
		/// <summary>
		/// Nothing is written, which matches the empty header and the empty Deserialize below.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		}
		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
