/*
 * Supplies creation, cloning and stream support for RenriNex.Objects.LoadArgs, whose two members,
 * a ContentBundle and a SceneManager, are both handled as object references rather than copied
 * field by field. Cloning passes each member through the clone arguments' CloneRef, and writing
 * and reading go through WriteRef and ReadRef. How shared or repeated objects are treated is
 * therefore decided by those calls, not here. The header, write and read orders all list Content
 * before SceneManager.
 */
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsLoadArgs: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.LoadArgs();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      e.AddProperty("Content", "RenriNex.Engine.Content.ContentBundle", typeof(RenriNex.Engine.Content.ContentBundle), null);
      e.AddProperty("SceneManager", "RenriNex.Objects.SceneManager", typeof(RenriNex.Objects.SceneManager), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.LoadArgs();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// If source or target is not a LoadArgs, the method returns before registering and leaves
    /// target untouched.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.LoadArgs;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.LoadArgs;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.Content = e.CloneRef((RenriNex.Engine.Content.ContentBundle)typedSource.Content);
      // Registration happens before either CloneRef call, so the source-to-clone pairing is
      // already recorded while the referenced objects are being cloned.
      typedTarget.SceneManager = e.CloneRef((RenriNex.Objects.SceneManager)typedSource.SceneManager);
    }

    #endregion
    #region " IExtensionSerializer "

    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      var typedValue = (RenriNex.Objects.LoadArgs)value;
      e.WriteRef((RenriNex.Engine.Content.ContentBundle)typedValue.Content);
      e.WriteRef((RenriNex.Objects.SceneManager)typedValue.SceneManager);
    }

    /// <summary>
    /// Fills an existing LoadArgs, reading the ContentBundle reference first and the SceneManager
    /// second, mirroring Serialize.
    /// </summary>
    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      var typedValue = (RenriNex.Objects.LoadArgs)value;
      typedValue.Content = (RenriNex.Engine.Content.ContentBundle)e.ReadRef<RenriNex.Engine.Content.ContentBundle>();
      typedValue.SceneManager = (RenriNex.Objects.SceneManager)e.ReadRef<RenriNex.Objects.SceneManager>();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.LoadArgs.Generated>

} // </Generated>
