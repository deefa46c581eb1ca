/*
 * Gives RenriNex.Objects.RuntimeLoadProgressArgs creation, cloning and binary storage for its two
 * floats, From and To. Serialize writes From then To, and Deserialize reads them in that order
 * onto an existing object, matching SerializeHeader. Clone builds a new instance, and CloneMembers
 * registers the pair and copies both floats.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsRuntimeLoadProgressArgs: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.RuntimeLoadProgressArgs();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      e.AddProperty("From", "System.Single", typeof(float), null);
      e.AddProperty("To", "System.Single", typeof(float), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.RuntimeLoadProgressArgs();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// Both arguments must be RuntimeLoadProgressArgs; otherwise the method returns without
    /// registering or copying.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.RuntimeLoadProgressArgs;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.RuntimeLoadProgressArgs;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.From = (float)typedSource.From;
      // These are plain float assignments, so a source with From 0.25 and To 0.5 yields a clone
      // with exactly those values and no link back to the source.
      typedTarget.To = (float)typedSource.To;
    }

    #endregion
    #region " IExtensionSerializer "

    /// <summary>
    /// Writes two floats and nothing else, so each stored instance is those two values in the
    /// stream.
    /// </summary>
    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      var typedValue = (RenriNex.Objects.RuntimeLoadProgressArgs)value;
      e.Write((float)typedValue.From);
      e.Write((float)typedValue.To);
    }

    /// <summary>
    /// This is a direct cast, so null or a different type throws. Swapping the two reads would load
    /// To into From and From into To.
    /// </summary>
    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      var typedValue = (RenriNex.Objects.RuntimeLoadProgressArgs)value;
      typedValue.From = (float)e.Read<float>();
      typedValue.To = (float)e.Read<float>();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.RuntimeLoadProgressArgs.Generated>

} // </Generated>
