/*
 * Lets the engine create, describe, stream and deep-copy TerrainFillCrossData, which carries one
 * float Value and a list of Vector crosses. Clone creates the instance and hands it to
 * CloneMembers. Serialize and Deserialize write and read the two members in the order
 * SerializeHeader lists them.
 */
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.GameServices;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Physics;

using System;
using System.Collections.Generic;


namespace RenriNex.SerializerBooster 
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainFillCrossData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
	
		#region Extension interfaces
		public object Instanciate()
		{
			return new TerrainFillCrossData();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Value", "System.Single", typeof(System.Single), null);
			e.AddProperty("Crosses", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>", typeof(System.Collections.Generic.List<RenriNex.Mathematics.Vector>), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var result = new TerrainFillCrossData();
			CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Returns silently when source or target is not a TerrainFillCrossData. The pair is
		/// registered before Crosses is copied, and Value is a plain copy.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var v = source as TerrainFillCrossData;
			var t = target as TerrainFillCrossData;
			if (v == null) return;
			if (t == null) return;

			e.RegisterClone(source, t);

			t.Value = v.Value;
			t.Crosses = e.CloneValuesList(v.Crosses);

		}
		public void Serialize(object value, SerializeWriter e)
		{

			var t = (TerrainFillCrossData)value;

			e.Write(t.Value);
			e.WriteValuesList(t.Crosses);

		}
		/// <summary>
		/// Value must be read before Crosses, because that is the order Serialize writes them;
		/// reversing the two would misread the stream.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{

			var t = (TerrainFillCrossData)value;

			t.Value = e.Read<System.Single>();
			t.Crosses = e.ReadValuesList<RenriNex.Mathematics.Vector>();
		}
		#endregion


	}
}
