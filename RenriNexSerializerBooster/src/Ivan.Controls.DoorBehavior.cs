/*
 * Lets the serializer create, describe, deep-copy, write and read DoorBehavior objects. Six
 * properties are listed in the header and handled in that same order by CloneMembers, Serialize
 * and Deserialize. AnimatorOptions is the only reference among them and goes through CloneRef,
 * WriteRef and ReadRef; the others are a float and four booleans copied directly. Deserialize
 * fills an instance it is given.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Utils;
using RenriNex.Managers;
using RenriNex.Managers.SceneControls;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Behaviors;
using RenriNex.Objects.Models.Logic;
using RenriNex.Objects.Interfaces;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Interactive;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Screenshaking;
using RenriNex.Objects.Models.Logic.Checkpoints;
using RenriNex.Objects.Models.Logic.Quests;
using RenriNex.Objects.Models.Modules;
using RenriNex.Objects.Models.Logic.Achievments;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors;
using StandartBehaviors;
using StandartBehaviors.Behaviors.Models;
using StandartBehaviors.Behaviors;
using Ivan;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsDoorBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Controls.DoorBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each entry pairs name, full type name and Type, with null last; this order matches
			// Serialize.
			e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("VentilValue", "System.Single", typeof(System.Single), null);
			e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnimatorOptions", "Ivan.Controls.DoorAnimatorOptions", typeof(Ivan.Controls.DoorAnimatorOptions), null);
			e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			// A null value returns null; otherwise a new DoorBehavior is filled by CloneMembers.
			if (value == null) return null;
			var target = new Ivan.Controls.DoorBehavior();
			CloneMembers(value, target, e);
			return (object)target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as Ivan.Controls.DoorBehavior;
			var dst = target as Ivan.Controls.DoorBehavior;
			// A non-DoorBehavior source or target ends the call with nothing registered or copied.
			if (src == null) return;
			if (dst == null) return;
			// The pair is registered before AnimatorOptions is cloned, so e already knows it
			// during that CloneRef call.
			e.RegisterClone(source, dst);
			dst.Enabled = src.Enabled;
			dst.VentilValue = src.VentilValue;
			dst.PlayersMovement = src.PlayersMovement;
			dst.AnimatorOptions = e.CloneRef<Ivan.Controls.DoorAnimatorOptions>(src.AnimatorOptions);
			dst.AnimationControllerEnabled = src.AnimationControllerEnabled;
			dst.Loaded = src.Loaded;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// The cast throws InvalidCastException for another type; null throws
			// NullReferenceException at src.Enabled.
			var src = (Ivan.Controls.DoorBehavior)value;
			e.Write(src.Enabled);
			e.Write(src.VentilValue);
			e.Write(src.PlayersMovement);
			e.WriteRef<Ivan.Controls.DoorAnimatorOptions>(src.AnimatorOptions);
			e.Write(src.AnimationControllerEnabled);
			e.Write(src.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var src = (Ivan.Controls.DoorBehavior)value;
			// AnimatorOptions is read fourth, just as Serialize writes it, so the two sequences
			// must stay aligned.
			src.Enabled = e.Read<System.Boolean>();
			src.VentilValue = e.Read<System.Single>();
			src.PlayersMovement = e.Read<System.Boolean>();
			src.AnimatorOptions = e.ReadRef<Ivan.Controls.DoorAnimatorOptions>();
			src.AnimationControllerEnabled = e.Read<System.Boolean>();
			src.Loaded = e.Read<System.Boolean>();
		}
	}
}
