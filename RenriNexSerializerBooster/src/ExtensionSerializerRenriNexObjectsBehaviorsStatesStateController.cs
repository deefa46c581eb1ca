/*
 * Serializes and clones StateController through its single Enabled flag, which is declared as a
 * bool in the header, copied in CloneMembers, and written and read as one value.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsStatesStateController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.States.StateController();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			// The copy is built with the parameterless constructor and then filled by
			// CloneMembers, so Enabled is the only member carried over.
			RenriNex.Objects.Behaviors.States.StateController target = new RenriNex.Objects.Behaviors.States.StateController();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.States.StateController sourceCast = source as RenriNex.Objects.Behaviors.States.StateController;
			RenriNex.Objects.Behaviors.States.StateController targetCast = target as RenriNex.Objects.Behaviors.States.StateController;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// Registration precedes the copy of Enabled. A null or wrong-typed argument returns
			// early with nothing registered.
			e.RegisterClone(source, targetCast);
			targetCast.Enabled = sourceCast.Enabled;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Behaviors.States.StateController valueCast = (RenriNex.Objects.Behaviors.States.StateController)value;
			e.Write(valueCast.Enabled);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.States.StateController valueCast = (RenriNex.Objects.Behaviors.States.StateController)value;
			// Reads one bool, mirroring the single Write in Serialize. A value of another type
			// throws at the cast first.
			valueCast.Enabled = e.Read<bool>();
		}
	}
}
