/*
 * Connects CameraPathPoint to the static serialization engine. It creates empty instances,
 * describes the four fields, copies them into a new instance, and writes or reads them as a fixed
 * sequence. The stream stores only values and no names, so Serialize and Deserialize must visit
 * the fields in the same order.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{



    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCameraPathPoint : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize only assigns into an object it is handed, so this supplies that empty
        /// target.
        /// </summary>
        public object Instanciate()
        {
            return new CameraPathPoint();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Lists each field's name, type name, type and default in the order Serialize writes
            // them; Position is given null rather than a typed default.
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Tension", "System.Single", typeof(System.Single), 0.5f);
            e.AddProperty("Fov", "System.Single", typeof(System.Single), 90f);
            e.AddProperty("CameraDistance", "System.Single", typeof(System.Single), 384f);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            CameraPathPoint local_self = new CameraPathPoint();
            CloneMembers(value, local_self, e);
            return local_self;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            CameraPathPoint s = source as CameraPathPoint;
            CameraPathPoint t = target as CameraPathPoint;
            if (s == null) return;
            if (t == null) return;
            // The source is mapped to its copy before any field is set; if either argument is not
            // a CameraPathPoint, nothing is registered or copied.
            e.RegisterClone(source, t);
            t.Position = s.Position;
            t.Tension = s.Tension;
            t.Fov = s.Fov;
            t.CameraDistance = s.CameraDistance;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            CameraPathPoint self = (CameraPathPoint)value;
            e.Write<RenriNex.Mathematics.Vector>(self.Position);
            e.Write(self.Tension);
            e.Write(self.Fov);
            e.Write(self.CameraDistance);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // The cast throws for any other type, and the four reads must mirror the writes:
            // Position, Tension, Fov, CameraDistance.
            CameraPathPoint self = (CameraPathPoint)value;
            self.Position = e.Read<RenriNex.Mathematics.Vector>();
            self.Tension = e.Read<System.Single>();
            self.Fov = e.Read<System.Single>();
            self.CameraDistance = e.Read<System.Single>();
        }
    }
}
