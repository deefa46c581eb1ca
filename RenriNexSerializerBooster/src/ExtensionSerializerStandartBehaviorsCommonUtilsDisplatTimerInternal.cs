/*
 * Handles serialization and cloning for StandartBehaviors.CommonUtils.DisplatTimerInternal, whose
 * two members, Hours and Minutes, are both UILabel references. Every member goes through the
 * reference helpers: CloneRef when cloning, and WriteRef and ReadRef for the stream, so no value
 * is written inline here. The header lists Hours before Minutes, which matches the order in which
 * Serialize writes them and Deserialize reads them.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors;
using StandartBehaviors.CommonUtils;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsCommonUtilsDisplatTimerInternal:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.CommonUtils.DisplatTimerInternal();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("Hours", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
            e.AddProperty("Minutes", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new StandartBehaviors.CommonUtils.DisplatTimerInternal();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            StandartBehaviors.CommonUtils.DisplatTimerInternal srcObj = source as StandartBehaviors.CommonUtils.DisplatTimerInternal;
            StandartBehaviors.CommonUtils.DisplatTimerInternal tgtObj = target as StandartBehaviors.CommonUtils.DisplatTimerInternal;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            // Registration comes before the two CloneRef calls, so the source-to-target pair is
            // already on e while the labels are being cloned.
            e.RegisterClone(source, tgtObj);
    
            tgtObj.Hours = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(srcObj.Hours);
            tgtObj.Minutes = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(srcObj.Minutes);
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.CommonUtils.DisplatTimerInternal p = (StandartBehaviors.CommonUtils.DisplatTimerInternal)value;
            
            // Hours must stay ahead of Minutes here and in Deserialize, because ReadRef takes no
            // member name and returns references in stream order.
            e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(p.Hours);
            e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(p.Minutes);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // A value of another type throws InvalidCastException at this cast, instead of
            // returning silently as CloneMembers does.
            StandartBehaviors.CommonUtils.DisplatTimerInternal p = (StandartBehaviors.CommonUtils.DisplatTimerInternal)value;
            
            p.Hours = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
            p.Minutes = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
        }
    }
}
