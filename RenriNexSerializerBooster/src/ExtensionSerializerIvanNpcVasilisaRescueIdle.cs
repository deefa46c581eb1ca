/*
 * Gives the static serializer a hand-written path for Ivan.Npc.VasilisaRescueIdle: it creates an
 * empty instance, declares the header, clones, and writes or reads seven fields. The header,
 * Serialize and Deserialize all follow Controller, TimeOffset, Normalize, SoundType,
 * AnimationName, AnimationCircled, SoundLooped; this type carries no ExecutingState. Controller is
 * the only member stored or cloned as a reference. The other six are plain values taken from the
 * AnimationState<VasilisaController> and AnimationStateBase base types.
 */
using System;
using System.Linq;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanNpcVasilisaRescueIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Npc.VasilisaRescueIdle();

		}

		/// <summary>
		/// The seven properties are declared in the order Serialize writes them, each with a null
		/// last argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)

		{
		e.AddProperty("Controller", "Ivan.Npc.VasilisaController", typeof(Ivan.Npc.VasilisaController), null);
		e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
		e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
		e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
		e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
		e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
		e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
		}
		/// <summary>
		/// A null input yields null; otherwise a newly constructed VasilisaRescueIdle is filled by
		/// CloneMembers.
		/// </summary>
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.Npc.VasilisaRescueIdle();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		/// <summary>
		/// If either argument is not a VasilisaRescueIdle, the method returns before registering,
		/// leaving the target unchanged.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.Npc.VasilisaRescueIdle;
			var targetTyped = target as Ivan.Npc.VasilisaRescueIdle;
			 if(sourceTyped == null)
			{
				return;
			}
			 if(targetTyped == null)
			{
				return;
			}
			// Registered before Controller goes through CloneRef, so the mapping for this object
			// is already present during that call.
			e.RegisterClone(source, targetTyped);
			targetTyped.Controller = e.CloneRef<Ivan.Npc.VasilisaController>((sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).Controller);
			targetTyped.TimeOffset = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).TimeOffset;
			targetTyped.Normalize = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).Normalize;
			targetTyped.SoundType = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).SoundType;
			targetTyped.AnimationName = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName;
			targetTyped.AnimationCircled = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled;
			targetTyped.SoundLooped = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped;
		}

		/// <summary>
		/// Requires a non-null VasilisaRescueIdle: a wrong type throws at the cast, and null throws
		/// at the first member read.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Ivan.Npc.VasilisaRescueIdle)value;
			e.WriteRef<Ivan.Npc.VasilisaController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Controller);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).TimeOffset);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Normalize);
			// The enum travels as an Int32 and is cast back on read.
			e.Write((Int32)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).SoundType);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationName);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationCircled);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).SoundLooped);
		}

		/// <summary>
		/// Reads into the given instance in the write order; a missing or extra read here would
		/// shift every later field.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Ivan.Npc.VasilisaRescueIdle)value;
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Controller = e.ReadRef<Ivan.Npc.VasilisaController>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).TimeOffset = e.Read<System.Single>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Normalize = e.Read<System.Boolean>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationName = e.ReadString();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationCircled = e.Read<System.Boolean>();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).SoundLooped = e.Read<System.Boolean>();
		}
	}
}
