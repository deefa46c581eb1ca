/*
 * Lets the serializer create, describe, deep-copy, write and read CasketIdle objects.
 * SerializeHeader names seven properties, and CloneMembers, Serialize and Deserialize handle the
 * same seven in the same order. Controller is a reference and goes through the CloneRef, WriteRef
 * and ReadRef calls, while the other six values are assigned or written directly. Deserialize
 * fills an object it is given, such as one from Instanciate, rather than creating one.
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
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsCasketIdle: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Controls.CasketIdle();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.CasketController", typeof(Ivan.Controls.CasketController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
		}
		/// <summary>
		/// A null value gives null; any other value gets a new CasketIdle filled by CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var target = new Ivan.Controls.CasketIdle();
			CloneMembers(value, target, e);
			return (object)target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as Ivan.Controls.CasketIdle;
			var dst = target as Ivan.Controls.CasketIdle;
			// If either object is not a CasketIdle, nothing is registered and target stays as it
			// was constructed.
			if (src == null) return;
			if (dst == null) return;
			// The pair is registered before CloneRef runs, so e already knows this clone while
			// Controller is being copied.
			e.RegisterClone(source, dst);
			dst.Controller = e.CloneRef<Ivan.Controls.CasketController>(src.Controller);
			dst.TimeOffset = src.TimeOffset;
			dst.Normalize = src.Normalize;
			dst.SoundType = src.SoundType;
			dst.AnimationName = src.AnimationName;
			dst.AnimationCircled = src.AnimationCircled;
			dst.SoundLooped = src.SoundLooped;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// A value of another type throws InvalidCastException here; null passes the cast and
			// then throws NullReferenceException at src.Controller.
			var src = (Ivan.Controls.CasketIdle)value;
			e.WriteRef<Ivan.Controls.CasketController>(src.Controller);
			e.Write(src.TimeOffset);
			e.Write(src.Normalize);
			e.Write((int)src.SoundType);
			e.Write(src.AnimationName);
			e.Write(src.AnimationCircled);
			e.Write(src.SoundLooped);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var src = (Ivan.Controls.CasketIdle)value;
			// Reads follow the write order in Serialize exactly, Controller first and SoundLooped
			// last, so the two lists must be changed together.
			src.Controller = e.ReadRef<Ivan.Controls.CasketController>();
			src.TimeOffset = e.Read<System.Single>();
			src.Normalize = e.Read<System.Boolean>();
			// SoundType is stored as its underlying int, and the cast back accepts any int,
			// whether or not it is a defined member.
			src.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			src.AnimationName = e.ReadString();
			src.AnimationCircled = e.Read<System.Boolean>();
			src.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
