/*
 * Provides creation, cloning and stream hooks for RenriNex.Objects.MotionFilter, which declares no
 * header properties and has no members copied, written or read. Clone returns null for null input
 * and otherwise a new MotionFilter. CloneMembers only registers the source with its clone, and
 * only when both are MotionFilter instances.
 */
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsMotionFilter: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.MotionFilter();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.MotionFilter();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// When either argument is of another type, this returns silently, so Clone still hands back a
    /// blank instance that was never registered.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.MotionFilter;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.MotionFilter;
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

    /// <summary>
    /// Writes nothing, so the matching Deserialize must also read nothing. A member added here
    /// needs the same member added to Deserialize, SerializeHeader and CloneMembers.
    /// </summary>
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
  } // </ExtensionSerializer.RenriNex.Objects.MotionFilter.Generated>

} // </Generated>
