/*
 * Lets the static serializer create, describe, clone and stream CameraScrollerBehaviorOptions, the
 * largest set here with thirteen members. Four float distances and seven strings are copied and
 * written as plain values, CompleatePath is an Event handled through the Url family of calls, and
 * SoundSourcePath is a Dummy handled through the Ref family. SerializeHeader, CloneMembers,
 * Serialize and Deserialize all walk the members in one fixed order, which is what keeps the
 * stream readable.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.CameraBehaviors;


namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenCameraBehaviorsCameraScrollerBehaviorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        
        public object Instanciate()
        {
            return new CameraScrollerBehaviorOptions();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, its type name, the runtime type and a null last
            // argument; the entries appear in the same order as the writes in Serialize.
            e.AddProperty("DistanceLeft", "System.Single", typeof(float), null);
            e.AddProperty("DistanceRight", "System.Single", typeof(float), null);
            e.AddProperty("DistanceTop", "System.Single", typeof(float), null);
            e.AddProperty("DistanceBottom", "System.Single", typeof(float), null);
            e.AddProperty("VariableLevelName", "System.String", typeof(string), null);
            e.AddProperty("LocalVariableLevelName", "System.String", typeof(string), null);
            // LocalVariableLevelLocked is declared and handled as a string, like the name members,
            // not as a bool.
            e.AddProperty("LocalVariableLevelLocked", "System.String", typeof(string), null);
            e.AddProperty("VariablePrevLevel", "System.String", typeof(string), null);
            e.AddProperty("VariableNextLevel", "System.String", typeof(string), null);
            e.AddProperty("CompleatePath", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("HeroObjectName", "System.String", typeof(string), null);
            e.AddProperty("SoundSourcePath", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("LayerWithProgress", "System.String", typeof(string), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            
            var target = new CameraScrollerBehaviorOptions();
            CloneMembers(value, target, e);
            
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as CameraScrollerBehaviorOptions;
            var t = target as CameraScrollerBehaviorOptions;
            
            if (s == null) return;
            if (t == null) return;

            e.RegisterClone(source, t);
            // Strings are assigned directly; since .NET strings are immutable, sharing them
            // between source and clone cannot let one change the other.
            t.DistanceLeft = s.DistanceLeft;
            t.DistanceRight = s.DistanceRight;
            t.DistanceTop = s.DistanceTop;
            t.DistanceBottom = s.DistanceBottom;
            t.VariableLevelName = s.VariableLevelName;
            t.LocalVariableLevelName = s.LocalVariableLevelName;
            t.LocalVariableLevelLocked = s.LocalVariableLevelLocked;
            t.VariablePrevLevel = s.VariablePrevLevel;
            t.VariableNextLevel = s.VariableNextLevel;
            // CompleatePath is cloned with CloneUrl while SoundSourcePath two lines below uses
            // CloneRef; each member must keep using the same family in cloning, writing and
            // reading.
            t.CompleatePath = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(s.CompleatePath);
            t.HeroObjectName = s.HeroObjectName;
            t.SoundSourcePath = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundSourcePath);
            t.LayerWithProgress = s.LayerWithProgress;
        }
        
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (CameraScrollerBehaviorOptions)value;

            e.Write(target.DistanceLeft);
            e.Write(target.DistanceRight);
            e.Write(target.DistanceTop);
            e.Write(target.DistanceBottom);
            // Strings go out through the plain Write overload but come back through ReadString in
            // Deserialize, so changing a member's type means changing both sides.
            e.Write(target.VariableLevelName);
            e.Write(target.LocalVariableLevelName);
            e.Write(target.LocalVariableLevelLocked);
            e.Write(target.VariablePrevLevel);
            e.Write(target.VariableNextLevel);
            // WriteUrl here pairs with ReadUrl in Deserialize, and WriteRef below with ReadRef;
            // each member's write and read calls must stay in the same family.
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.CompleatePath);
            e.Write(target.HeroObjectName);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(target.SoundSourcePath);
            e.Write(target.LayerWithProgress);
        }

        
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (CameraScrollerBehaviorOptions)value;

            // Thirteen reads in the exact order of the thirteen writes; adding a member means
            // inserting it at the same position in SerializeHeader, CloneMembers, Serialize and
            // here.
            target.DistanceLeft = e.Read<float>();
            target.DistanceRight = e.Read<float>();
            target.DistanceTop = e.Read<float>();
            target.DistanceBottom = e.Read<float>();
            target.VariableLevelName = e.ReadString();
            target.LocalVariableLevelName = e.ReadString();
            target.LocalVariableLevelLocked = e.ReadString();
            target.VariablePrevLevel = e.ReadString();
            target.VariableNextLevel = e.ReadString();
            target.CompleatePath = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.HeroObjectName = e.ReadString();
            target.SoundSourcePath = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            target.LayerWithProgress = e.ReadString();
        }
    }
}
