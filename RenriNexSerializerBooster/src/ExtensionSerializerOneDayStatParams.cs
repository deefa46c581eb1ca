/*
 * Describes, copies, writes and reads the seven integer stats of OneDay.StatParams for the
 * engine's static serialization. SerializeHeader announces the fields. Instanciate and Clone build
 * new objects. Serialize and Deserialize stream the integers in one fixed order with no names, so
 * both must list Partner through Popularity identically.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Events;
using OneDay;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerOneDayStatParams : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() { return new global::OneDay.StatParams(); }
		public void SerializeHeader(SerializeHeaderArgs e){
			e.AddProperty("Partner", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("Friends", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("ClassMates", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("Parents", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("Studies", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("Money", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("Popularity", "System.Int32", typeof(System.Int32), (object)null);
		}
		/// <summary>
		/// Returns null for null input. Otherwise it builds an empty StatParams and lets
		/// CloneMembers fill it, so the copy logic lives in one place.
		/// </summary>
		public object Clone(object value, CloneArgs e) {
			if(value == null) return null;
			global::OneDay.StatParams result = new global::OneDay.StatParams();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, CloneArgs e) {
			global::OneDay.StatParams a = source as global::OneDay.StatParams;
			global::OneDay.StatParams b = target as global::OneDay.StatParams;

            // A source or target of another type casts to null here, and the method returns
            // without registering or copying anything.
            if (a == null)
                return;
            if (b == null)
                return;

			e.RegisterClone(source, b);

			b.Partner = a.Partner;
			b.Friends = a.Friends;
			b.ClassMates = a.ClassMates;
			b.Parents = a.Parents;
			b.Studies = a.Studies;
			b.Money = a.Money;
			b.Popularity = a.Popularity;
		}
		public void Serialize(object value, SerializeWriter e){
			// This is a direct cast, so a value of another type throws InvalidCastException. A
			// null value passes the cast but throws NullReferenceException at the first member
			// read.
			global::OneDay.StatParams a = (global::OneDay.StatParams)value;
			e.Write(a.Partner);
			e.Write(a.Friends);
			e.Write(a.ClassMates);
			e.Write(a.Parents);
			e.Write(a.Studies);
			e.Write(a.Money);
			e.Write(a.Popularity);
		}
		public void Deserialize(object value, SerializeReader e) {
			global::OneDay.StatParams a = (global::OneDay.StatParams)value;
			// Reads must follow Serialize's order exactly. Each Read<Int32> consumes one value, so
			// swapping two lines would, for example, load the Friends value into Partner.
			a.Partner = e.Read<System.Int32>();
			a.Friends = e.Read<System.Int32>();
			a.ClassMates = e.Read<System.Int32>();
			a.Parents = e.Read<System.Int32>();
			a.Studies = e.Read<System.Int32>();
			a.Money = e.Read<System.Int32>();
			a.Popularity = e.Read<System.Int32>();
		}
	}
}
