/*
 * Supports creation, cloning and binary write/read for RenriNex.Objects.PointerMotionState, which
 * holds an int Id, a MotionType State and four floats: X, Y, ScaledX and ScaledY. SerializeHeader,
 * Serialize and Deserialize all walk these six members in the same order, and the stream layout
 * depends on that order. Clone creates a new state. CloneMembers checks that both objects are
 * PointerMotionState, then registers the pair and copies each member by value.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsPointerMotionState: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.PointerMotionState();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      e.AddProperty("Id", "System.Int32", typeof(int), null);
      // State is declared with its enum type here but travels as an int in the stream, as
      // Serialize and Deserialize show.
      e.AddProperty("State", "RenriNex.Objects.MotionType", typeof(RenriNex.Objects.MotionType), null);
      e.AddProperty("X", "System.Single", typeof(float), null);
      e.AddProperty("Y", "System.Single", typeof(float), null);
      e.AddProperty("ScaledX", "System.Single", typeof(float), null);
      e.AddProperty("ScaledY", "System.Single", typeof(float), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.PointerMotionState();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// Returns silently when either object is not a PointerMotionState, with no exception and no
    /// registration.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.PointerMotionState;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.PointerMotionState;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.Id = (int)typedSource.Id;
      // All six members are value types, so the clone ends up with its own copies and later
      // changes to the source do not reach it.
      typedTarget.State = (RenriNex.Objects.MotionType)typedSource.State;
      typedTarget.X = (float)typedSource.X;
      typedTarget.Y = (float)typedSource.Y;
      typedTarget.ScaledX = (float)typedSource.ScaledX;
      typedTarget.ScaledY = (float)typedSource.ScaledY;
    }

    #endregion
    #region " IExtensionSerializer "

    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      var typedValue = (RenriNex.Objects.PointerMotionState)value;
      e.Write((int)typedValue.Id);
      // The enum is written as its int value. Deserialize turns the read int back into MotionType
      // with a plain cast, so a value outside the declared names still loads.
      e.Write((int)typedValue.State);
      e.Write((float)typedValue.X);
      e.Write((float)typedValue.Y);
      e.Write((float)typedValue.ScaledX);
      e.Write((float)typedValue.ScaledY);
    }

    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      var typedValue = (RenriNex.Objects.PointerMotionState)value;
      typedValue.Id = (int)e.Read<int>();
      typedValue.State = (RenriNex.Objects.MotionType)e.Read<int>();
      typedValue.X = (float)e.Read<float>();
      typedValue.Y = (float)e.Read<float>();
      typedValue.ScaledX = (float)e.Read<float>();
      typedValue.ScaledY = (float)e.Read<float>();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.PointerMotionState.Generated>

} // </Generated>
