/*
 * Lets the serializer create, describe, deep-copy, write and read DoorSharedOptions objects. Five
 * properties are listed in the header and kept in the same order by CloneMembers, Serialize and
 * Deserialize. DoorOpened, DoorClosed and InternalOptions are references cloned with CloneRef and
 * stored with WriteRef and ReadRef, while Opened and Text are copied or written directly.
 * Deserialize fills an instance it is given.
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
	public class ExtensionSerializerIvanControlsDoorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Controls.DoorSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Both DoorOpened and DoorClosed are declared with the Event type; each entry ends
			// with null, and the order matches Serialize.
			e.AddProperty("Opened", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DoorOpened", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("DoorClosed", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Text", "System.String", typeof(System.String), null);
			e.AddProperty("InternalOptions", "Ivan.Controls.DoorInternalOptions", typeof(Ivan.Controls.DoorInternalOptions), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			// Null gives null; otherwise a new DoorSharedOptions is filled by CloneMembers.
			if (value == null) return null;
			var target = new Ivan.Controls.DoorSharedOptions();
			CloneMembers(value, target, e);
			return (object)target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as Ivan.Controls.DoorSharedOptions;
			var dst = target as Ivan.Controls.DoorSharedOptions;
			// If either object is not a DoorSharedOptions, the method returns without registering
			// or copying anything.
			if (src == null) return;
			if (dst == null) return;
			// Registering first means the clone is already known to e while the three CloneRef
			// calls below run.
			e.RegisterClone(source, dst);
			dst.Opened = src.Opened;
			dst.DoorOpened = e.CloneRef<RenriNex.Objects.Models.Events.Event>(src.DoorOpened);
			dst.DoorClosed = e.CloneRef<RenriNex.Objects.Models.Events.Event>(src.DoorClosed);
			// Text is shared between source and copy; C# strings are immutable, so neither side
			// can alter the other's value.
			dst.Text = src.Text;
			dst.InternalOptions = e.CloneRef<Ivan.Controls.DoorInternalOptions>(src.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// Another type throws InvalidCastException; null throws NullReferenceException at
			// src.Opened.
			var src = (Ivan.Controls.DoorSharedOptions)value;
			e.Write(src.Opened);
			e.WriteRef<RenriNex.Objects.Models.Events.Event>(src.DoorOpened);
			e.WriteRef<RenriNex.Objects.Models.Events.Event>(src.DoorClosed);
			e.Write(src.Text);
			e.WriteRef<Ivan.Controls.DoorInternalOptions>(src.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var src = (Ivan.Controls.DoorSharedOptions)value;
			// The reads match the write order: Opened, the two events, Text, then InternalOptions.
			src.Opened = e.Read<System.Boolean>();
			src.DoorOpened = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
			src.DoorClosed = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
			src.Text = e.ReadString();
			src.InternalOptions = e.ReadRef<Ivan.Controls.DoorInternalOptions>();
		}
	}
}
