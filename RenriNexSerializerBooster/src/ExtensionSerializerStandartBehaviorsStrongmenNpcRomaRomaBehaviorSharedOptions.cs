/*
 * Handles RomaBehaviorSharedOptions for the static serialization engine by creating instances,
 * declaring a member header, deep cloning, and writing and reading in order. Of its five members,
 * the two splines and InternalOptions go through CloneRef, WriteRef and ReadRef as references, and
 * the two floats are handled as values. InternalOptions is therefore passed as a reference, and
 * its own members are not written by this class. Serialize and Deserialize must keep the same
 * member order, which the header mirrors.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaBehaviorSharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Path", "RenriNex.Objects.Models.Entities.Spline", typeof(RenriNex.Objects.Models.Entities.Spline), null);
            e.AddProperty("ProgressPath", "RenriNex.Objects.Models.Entities.Spline", typeof(RenriNex.Objects.Models.Entities.Spline), null);
            e.AddProperty("SlowDistance", "System.Single", typeof(float), null);
            e.AddProperty("FixtureOffset", "System.Single", typeof(float), null);
            e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Null in, null out; otherwise a new instance is filled by CloneMembers.
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions result___ = new StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions();
            CloneMembers(value, result___, e);
            return result___;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions source___ = source as StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions;
            var result___ = target as StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions;
            if (source___ == null)
                return;
            if (result___ == null)
                return;
            // Registered before the three CloneRef calls below, so the pair is recorded while they
            // run.
            e.RegisterClone(source, result___);
            result___.Path = e.CloneRef<RenriNex.Objects.Models.Entities.Spline>(source___.Path);
            result___.ProgressPath = e.CloneRef<RenriNex.Objects.Models.Entities.Spline>(source___.ProgressPath);
            result___.SlowDistance = source___.SlowDistance;
            result___.FixtureOffset = source___.FixtureOffset;
            // InternalOptions is cloned through CloneRef like the splines, not copied member by
            // member here.
            result___.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions>(source___.InternalOptions);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions)value;
            // Stream order: Path, ProgressPath, SlowDistance, FixtureOffset, InternalOptions;
            // Deserialize reads the same five in the same order.
            e.WriteRef<RenriNex.Objects.Models.Entities.Spline>(v.Path);
            e.WriteRef<RenriNex.Objects.Models.Entities.Spline>(v.ProgressPath);
            e.Write(v.SlowDistance);
            e.Write(v.FixtureOffset);
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions>(v.InternalOptions);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Throws InvalidCastException for another type, and NullReferenceException at the
            // first member when value is null.
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorSharedOptions)value;
            v.Path = e.ReadRef<RenriNex.Objects.Models.Entities.Spline>();
            v.ProgressPath = e.ReadRef<RenriNex.Objects.Models.Entities.Spline>();
            v.SlowDistance = e.Read<float>();
            v.FixtureOffset = e.Read<float>();
            // The reference is read last because Serialize wrote it last; moving it would misread
            // the two floats before it.
            v.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions>();
        }
    }
}
