/*
 * Converts TerrainFillBehavior, which stores a Loaded flag and five object references: two
 * LayerStaticData members, a Spline, a Mesh2D and a ScriptCommandState. Loaded is declared on the
 * Behavior<Spline> base type, so each method reaches it through a cast to that type and handles it
 * as a plain bool. The five references go through CloneRef, WriteRef and ReadRef. Serialize writes
 * Loaded first and then the references in header order, and Deserialize reads them back by
 * position. The header, CloneMembers, Serialize and Deserialize must therefore list the members in
 * the same sequence.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Resources;
using RenriNex.Resources.Entities;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsTerrainFillBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new TerrainFillBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
        	// SubSplineStaticData and StaticData share the LayerStaticData type, so mixing up
        	// their order would load each into the other without a type error.
        	e.AddProperty("SubSplineStaticData", "RenriNex.Objects.Models.Scenes.LayerStaticData", typeof(RenriNex.Objects.Models.Scenes.LayerStaticData), null);
        	e.AddProperty("StaticData", "RenriNex.Objects.Models.Scenes.LayerStaticData", typeof(RenriNex.Objects.Models.Scenes.LayerStaticData), null);
        	e.AddProperty("SubSpline", "RenriNex.Objects.Models.Entities.Spline", typeof(RenriNex.Objects.Models.Entities.Spline), null);
        	e.AddProperty("SubMesh", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
        	e.AddProperty("ShowState", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		TerrainFillBehavior target = new TerrainFillBehavior();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		TerrainFillBehavior src = source as TerrainFillBehavior;
		TerrainFillBehavior tgt = target as TerrainFillBehavior;
		if (null==src) return;
		if (null==tgt) return;
		// The next statement copies Loaded through casts to Behavior<Spline>, assigning the bool
		// directly. It runs after the pair is registered and before the reference members are
		// cloned.
		e.RegisterClone(source, tgt);
		((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Entities.Spline>)tgt).Loaded = 			((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Entities.Spline>)src).Loaded;
		tgt.SubSplineStaticData = e.CloneRef<RenriNex.Objects.Models.Scenes.LayerStaticData>(src.SubSplineStaticData);
		tgt.StaticData = e.CloneRef<RenriNex.Objects.Models.Scenes.LayerStaticData>(src.StaticData);
		tgt.SubSpline = e.CloneRef<RenriNex.Objects.Models.Entities.Spline>(src.SubSpline);
		tgt.SubMesh = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(src.SubMesh);
		tgt.ShowState = e.CloneRef<RenriNex.Script.ScriptCommandState>(src.ShowState);
		}

        public void Serialize(object value, SerializeWriter e)
        {
            TerrainFillBehavior obj = (TerrainFillBehavior)value;
            // Loaded goes first as a bool and is read back at the top of Deserialize with
            // Read<System.Boolean>.
            e.Write(((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Entities.Spline>)obj).Loaded);
            e.WriteRef<RenriNex.Objects.Models.Scenes.LayerStaticData>(obj.SubSplineStaticData);
            e.WriteRef<RenriNex.Objects.Models.Scenes.LayerStaticData>(obj.StaticData);
            e.WriteRef<RenriNex.Objects.Models.Entities.Spline>(obj.SubSpline);
            e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(obj.SubMesh);
            e.WriteRef<RenriNex.Script.ScriptCommandState>(obj.ShowState);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The next statement reads Loaded through the base-type cast. A value that is not a
            // TerrainFillBehavior throws InvalidCastException at the cast above.
            TerrainFillBehavior obj = (TerrainFillBehavior)value;
            ((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Entities.Spline>)obj).Loaded = e.Read<System.Boolean>();
            obj.SubSplineStaticData = e.ReadRef<RenriNex.Objects.Models.Scenes.LayerStaticData>();
            obj.StaticData = e.ReadRef<RenriNex.Objects.Models.Scenes.LayerStaticData>();
            obj.SubSpline = e.ReadRef<RenriNex.Objects.Models.Entities.Spline>();
            obj.SubMesh = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
            obj.ShowState = e.ReadRef<RenriNex.Script.ScriptCommandState>();
        }
    }
}
