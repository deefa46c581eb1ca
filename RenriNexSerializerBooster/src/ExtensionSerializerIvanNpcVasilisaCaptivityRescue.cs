/*
 * Gives the static serializer a hand-written path for Ivan.Npc.VasilisaCaptivityRescue: it creates
 * an empty instance, declares the property header, clones an instance, and writes or reads eight
 * fields. The header, Serialize and Deserialize share one sequence: Controller, TimeOffset,
 * Normalize, ExecutingState, SoundType, AnimationName, AnimationCircled, SoundLooped. Reordering
 * any one of these three methods alone misaligns every field after the change. Clone delegates to
 * CloneMembers, which copies through casts to the base classes that declare each member.
 */
using System;
using System.Linq;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanNpcVasilisaCaptivityRescue : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Npc.VasilisaCaptivityRescue();

		}

		/// <summary>
		/// Property names, type-name strings and Types are declared in the same order Serialize
		/// writes the values; every entry passes null as its last argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)

		{
		e.AddProperty("Controller", "Ivan.Npc.VasilisaController", typeof(Ivan.Npc.VasilisaController), null);
		e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
		e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
		e.AddProperty("ExecutingState", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
		e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
		e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
		e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
		e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
		}
		/// <summary>
		/// Null in gives null out; otherwise a fresh instance from the parameterless constructor is
		/// filled by CloneMembers.
		/// </summary>
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.Npc.VasilisaCaptivityRescue();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		/// <summary>
		/// Silently does nothing if source or target is not a VasilisaCaptivityRescue; no clone is
		/// registered in that case.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.Npc.VasilisaCaptivityRescue;
			var targetTyped = target as Ivan.Npc.VasilisaCaptivityRescue;
			 if(sourceTyped == null)
			{
				return;
			}
			 if(targetTyped == null)
			{
				return;
			}
			// The pair is registered first, so the clone context knows about this target before
			// the CloneRef calls that follow run.
			e.RegisterClone(source, targetTyped);
			// Controller and ExecutingState pass through CloneRef; TimeOffset, Normalize,
			// SoundType and the three AnimationStateBase fields are copied as plain values.
			targetTyped.Controller = e.CloneRef<Ivan.Npc.VasilisaController>((sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).Controller);
			targetTyped.TimeOffset = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).TimeOffset;
			targetTyped.Normalize = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).Normalize;
			targetTyped.ExecutingState = e.CloneRef<RenriNex.Script.ScriptCommandState>((sourceTyped as Ivan.Npc.VasilisaAwaitableState).ExecutingState);
			targetTyped.SoundType = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>).SoundType;
			targetTyped.AnimationName = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName;
			targetTyped.AnimationCircled = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled;
			targetTyped.SoundLooped = (sourceTyped as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped;
		}

		/// <summary>
		/// value must be a non-null VasilisaCaptivityRescue: the cast throws for another type, and
		/// null fails once a member is read.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Ivan.Npc.VasilisaCaptivityRescue)value;
			e.WriteRef<Ivan.Npc.VasilisaController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Controller);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).TimeOffset);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Normalize);
			e.WriteRef<RenriNex.Script.ScriptCommandState>(((Ivan.Npc.VasilisaAwaitableState)valueTyped).ExecutingState);
			// SoundType is stored as its Int32 value; Deserialize casts that integer back to the
			// enum.
			e.Write((Int32)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).SoundType);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationName);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationCircled);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).SoundLooped);
		}

		/// <summary>
		/// Assigns into the existing instance, reading fields in the order they were written;
		/// ReadRef pairs with WriteRef and ReadString with the string Write.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Ivan.Npc.VasilisaCaptivityRescue)value;
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Controller = e.ReadRef<Ivan.Npc.VasilisaController>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).TimeOffset = e.Read<System.Single>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).Normalize = e.Read<System.Boolean>();
			((Ivan.Npc.VasilisaAwaitableState)valueTyped).ExecutingState = e.ReadRef<RenriNex.Script.ScriptCommandState>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.VasilisaController>)valueTyped).SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationName = e.ReadString();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).AnimationCircled = e.Read<System.Boolean>();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)valueTyped).SoundLooped = e.Read<System.Boolean>();
		}
	}
}
