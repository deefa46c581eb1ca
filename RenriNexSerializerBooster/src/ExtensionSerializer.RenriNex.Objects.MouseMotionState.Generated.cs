/*
 * Handles creation, cloning and binary storage of RenriNex.Objects.MouseMotionState, which is made
 * of a Pressed flag and float X and Y. Serialize writes Pressed, X and Y in that order, and
 * Deserialize reads them back in the same order onto an existing object. That order matches the
 * one named in SerializeHeader. Clone makes a fresh state, and CloneMembers registers the pair
 * before copying the three values.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsMouseMotionState: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.MouseMotionState();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      e.AddProperty("Pressed", "System.Boolean", typeof(bool), null);
      e.AddProperty("X", "System.Single", typeof(float), null);
      e.AddProperty("Y", "System.Single", typeof(float), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.MouseMotionState();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// Both casts use as, so a mismatched source or target ends the method quietly, with nothing
    /// registered or copied.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.MouseMotionState;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.MouseMotionState;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.Pressed = (bool)typedSource.Pressed;
      typedTarget.X = (float)typedSource.X;
      typedTarget.Y = (float)typedSource.Y;
    }

    #endregion
    #region " IExtensionSerializer "

    /// <summary>
    /// value is cast directly and then dereferenced, so a null or foreign object makes this throw
    /// before anything is written.
    /// </summary>
    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      var typedValue = (RenriNex.Objects.MouseMotionState)value;
      e.Write((bool)typedValue.Pressed);
      e.Write((float)typedValue.X);
      e.Write((float)typedValue.Y);
    }

    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      // The three reads must keep Serialize's order; reading X before Pressed would misplace every
      // value that follows.
      var typedValue = (RenriNex.Objects.MouseMotionState)value;
      typedValue.Pressed = (bool)e.Read<bool>();
      typedValue.X = (float)e.Read<float>();
      typedValue.Y = (float)e.Read<float>();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.MouseMotionState.Generated>

} // </Generated>
