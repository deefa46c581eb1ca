/*
 * Lets the serialization layer create, clone, write and read a MissionStartShared, whose one
 * handled member is InternalOptions, reached through its
 * PrefabBehaviorOptions<MissionStartInternal> type. The header declares that property as a
 * MissionStartInternal. Serialize and Deserialize move it as one reference. Clone builds a new
 * instance and passes it to CloneMembers, which registers the pair before cloning the reference.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Designer;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using Branonia.Systems.Vibration;
using Branonia.Utils.SystemExt;
using Platformer.Strings;
using Platformer.Gui;
using Platformer.Gui.MissionStartScreen;
using Microsoft.Xna.Framework.Input;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiMissionStartScreenMissionStartShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new MissionStartShared(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", typeof(MissionStartInternal).FullName, typeof(MissionStartInternal), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null without reaching CloneMembers.
            if (value == null) { return null; }
		
            var target = new MissionStartShared();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as MissionStartShared;
            var trg = target as MissionStartShared;
            if (src == null) { return; }
            // A source or target that is not a MissionStartShared ends the call before
            // registration.
            if (trg == null) { return; }
			
            // Registering first means the pair is already known to e while InternalOptions is
            // cloned.
            e.RegisterClone(source, trg);
			
            ((PrefabBehaviorOptions<MissionStartInternal>)trg).InternalOptions = e.CloneRef<MissionStartInternal>(((PrefabBehaviorOptions<MissionStartInternal>)src).InternalOptions);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (MissionStartShared)value;

            // The type argument here must match the ReadRef in Deserialize, since the one
            // reference written is the whole payload for the object.
            e.WriteRef<MissionStartInternal>(((PrefabBehaviorOptions<MissionStartInternal>)target).InternalOptions);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (MissionStartShared)value;
			
            ((PrefabBehaviorOptions<MissionStartInternal>)target).InternalOptions = e.ReadRef<MissionStartInternal>();
        }
    }
}
