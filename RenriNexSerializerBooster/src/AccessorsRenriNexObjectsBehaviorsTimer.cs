/*
 * Registers named getter and setter delegates for a Timer's Waiting flag and for its MetaData, Id
 * and Name, so each can be read or written by string name.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsBehaviorsTimer : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsBehaviorsTimer()
		{
			// A null v throws here, because null cannot unbox to Boolean.
			AddAccessor("Waiting", o => (o as Timer).Waiting,(o, v) => (o as Timer).Waiting = (System.Boolean)v);
			AddAccessor("MetaData", o => ((o as Timer)).MetaData,(o, v) => ((o as Timer)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)v);
			AddAccessor("Id", o => ((o as Timer)).Id,(o, v) => ((o as Timer)).Id = (System.String)v);
			AddAccessor("Name", o => ((o as Timer)).Name,(o, v) => ((o as Timer)).Name = (System.String)v);
		}
	}
}
