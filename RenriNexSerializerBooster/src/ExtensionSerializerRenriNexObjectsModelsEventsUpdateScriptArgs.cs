/*
 * Creates, describes, deep-copies and streams UpdateScriptArgs objects, which have one member,
 * Package, of type DataPackage. Every path handles Package as a reference: CloneRef when copying,
 * WriteRef when writing and ReadRef<DataPackage> when reading.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsUpdateScriptArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.UpdateScriptArgs();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Package", "RenriNex.Objects.Models.DataPackage", typeof(RenriNex.Objects.Models.DataPackage), null);
        }
        public object Clone(object value, CloneArgs e)
{
            // A null value returns null. A non-null value of another type still returns a new
            // UpdateScriptArgs with nothing filled in, because CloneMembers returns early without
            // copying.
            if (value == null) return null;
            RenriNex.Objects.Models.Events.UpdateScriptArgs result = new RenriNex.Objects.Models.Events.UpdateScriptArgs();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.UpdateScriptArgs s = source as RenriNex.Objects.Models.Events.UpdateScriptArgs;            
            RenriNex.Objects.Models.Events.UpdateScriptArgs t = target as RenriNex.Objects.Models.Events.UpdateScriptArgs;
            if (s == null) return;
            if (t == null) return;
            e.RegisterClone(source, t);
            t.Package = e.CloneRef<RenriNex.Objects.Models.DataPackage>(s.Package);
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        RenriNex.Objects.Models.Events.UpdateScriptArgs v = (RenriNex.Objects.Models.Events.UpdateScriptArgs)value;
        e.WriteRef(v.Package);
    }        public void Deserialize(object value, SerializeReader e)
    {
        // Deserialize overwrites Package on the instance it is given.
        RenriNex.Objects.Models.Events.UpdateScriptArgs v = (RenriNex.Objects.Models.Events.UpdateScriptArgs)value;
        v.Package = e.ReadRef<RenriNex.Objects.Models.DataPackage>();
    }}
}
