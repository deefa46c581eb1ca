/*
 * Creates, describes, copies and stores UIDrawer objects for the static serializer, whose only
 * handled state is the float LastWidth. SerializeHeader declares that one property. Serialize
 * writes it with no key and Deserialize reads it back, so the two must keep the same order and
 * types.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIDrawer: IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
  {
    #region IExtensionInstanciator Members

    public object Instanciate()
    {
      return new UIDrawer();
    }

    #endregion

    #region IExtensionSerializer Members

    public void SerializeHeader(SerializeHeaderArgs e)
    {
      e.AddProperty("LastWidth", "System.Single", typeof(System.Single), null);
    }

    #endregion

    #region IExtensionCloner Members

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
        return null;
      var obj = new UIDrawer();
      CloneMembers(value, obj, e);
      return obj;
    }

    public void CloneMembers(object source, object target, CloneArgs e)
    {
      var sourceT = source as UIDrawer;
      var targetT = target as UIDrawer;
      // A source or target that is null or is not a UIDrawer leaves the target unchanged and
      // registers nothing.
      if (sourceT == null)
        return;
      if (targetT == null)
        return;
      // Records the source and its clone in the args before any members are copied.
      e.RegisterClone(source, targetT);

      //clone properties
      targetT.LastWidth = sourceT.LastWidth;
    }

    #endregion

    #region IExtensionSerializer Members

    public void Serialize(object value, SerializeWriter e)
    {
      var valueT = (UIDrawer)value;
      e.Write(valueT.LastWidth);
    }

    #endregion

    #region IExtensionSerializer Members

    public void Deserialize(object value, SerializeReader e)
    {
      var valueT = (UIDrawer)value;
      // Reads back the one float written by Serialize, so value must already be a UIDrawer, such
      // as one returned by Instanciate.
      valueT.LastWidth = e.Read<System.Single>();
    }

    #endregion
  }
}
