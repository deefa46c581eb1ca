/*
 * Provides instance creation, cloning and stream hooks for RenriNex.Objects.EditorPlatform, a type
 * for which no members are declared in the header, copied, written or read. Clone makes a new
 * EditorPlatform and hands it to CloneMembers, which only records the source-to-clone pairing with
 * the clone arguments. Serialize and Deserialize add nothing to the stream and take nothing from
 * it.
 */
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsEditorPlatform: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.EditorPlatform();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
    }

    #endregion
    #region " IExtensionCloner "

    /// <summary>
    /// A null value returns null before any instance is created. Any other value yields a fresh
    /// EditorPlatform, even if value is some other type; in that case CloneMembers returns early
    /// and nothing is registered.
    /// </summary>
    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.EditorPlatform();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.EditorPlatform;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.EditorPlatform;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
    }

    #endregion
    #region " IExtensionSerializer "

    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
    }

    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.EditorPlatform.Generated>

} // </Generated>
