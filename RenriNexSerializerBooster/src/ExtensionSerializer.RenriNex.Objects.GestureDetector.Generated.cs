/*
 * Gives RenriNex.GestureDetector instance creation, member-wise cloning and binary write/read over
 * ten value members: one bool, three floats, four ints and two RenriNex.Objects.Gestures enums.
 * SerializeHeader names the members in a fixed order, and Serialize writes them in that same
 * order. Deserialize reads them back in that order into an existing object, so all three lists
 * must change together. Clone creates a new detector and lets CloneMembers register the pair and
 * copy every member by value.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsGestureDetector: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.GestureDetector();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      // Each entry gives the member name, the full type name as text, the runtime type and a null
      // final argument. The order here matches the write order in Serialize.
      e.AddProperty("Die", "System.Boolean", typeof(bool), null);
      e.AddProperty("HorizontalDistance", "System.Single", typeof(float), null);
      e.AddProperty("VerticalDistance", "System.Single", typeof(float), null);
      e.AddProperty("MotionId", "System.Int32", typeof(int), null);
      e.AddProperty("LastGesture", "RenriNex.Objects.Gestures", typeof(RenriNex.Objects.Gestures), null);
      e.AddProperty("DetectedGesture", "RenriNex.Objects.Gestures", typeof(RenriNex.Objects.Gestures), null);
      e.AddProperty("TimeSence", "System.Int32", typeof(int), null);
      e.AddProperty("SenceX", "System.Int32", typeof(int), null);
      e.AddProperty("SenceY", "System.Int32", typeof(int), null);
      e.AddProperty("Proportions", "System.Single", typeof(float), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.GestureDetector();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// Returns without doing anything when either argument is not a GestureDetector, so nothing is
    /// registered or copied in that case.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.GestureDetector;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.GestureDetector;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.Die = (bool)typedSource.Die;
      // Every member is a plain value or an enum, so assignment copies it outright and the clone
      // shares no state with the source.
      typedTarget.HorizontalDistance = (float)typedSource.HorizontalDistance;
      typedTarget.VerticalDistance = (float)typedSource.VerticalDistance;
      typedTarget.MotionId = (int)typedSource.MotionId;
      typedTarget.LastGesture = (RenriNex.Objects.Gestures)typedSource.LastGesture;
      typedTarget.DetectedGesture = (RenriNex.Objects.Gestures)typedSource.DetectedGesture;
      typedTarget.TimeSence = (int)typedSource.TimeSence;
      typedTarget.SenceX = (int)typedSource.SenceX;
      typedTarget.SenceY = (int)typedSource.SenceY;
      typedTarget.Proportions = (float)typedSource.Proportions;
    }

    #endregion
    #region " IExtensionSerializer "

    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      // This is a direct cast, so a value that is not a GestureDetector throws here instead of
      // being skipped as it is in CloneMembers.
      var typedValue = (RenriNex.GestureDetector)value;
      e.Write((bool)typedValue.Die);
      e.Write((float)typedValue.HorizontalDistance);
      e.Write((float)typedValue.VerticalDistance);
      e.Write((int)typedValue.MotionId);
      // Both Gestures enums go out as their int value. Deserialize casts the read int back, so a
      // gesture stored as 2 returns as the member whose value is 2.
      e.Write((int)typedValue.LastGesture);
      e.Write((int)typedValue.DetectedGesture);
      e.Write((int)typedValue.TimeSence);
      e.Write((int)typedValue.SenceX);
      e.Write((int)typedValue.SenceY);
      e.Write((float)typedValue.Proportions);
    }

    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      // Reads must follow Serialize's order exactly; swapping the two distance reads, for
      // instance, would put each float into the other's member.
      var typedValue = (RenriNex.GestureDetector)value;
      typedValue.Die = (bool)e.Read<bool>();
      typedValue.HorizontalDistance = (float)e.Read<float>();
      typedValue.VerticalDistance = (float)e.Read<float>();
      typedValue.MotionId = (int)e.Read<int>();
      typedValue.LastGesture = (RenriNex.Objects.Gestures)e.Read<int>();
      typedValue.DetectedGesture = (RenriNex.Objects.Gestures)e.Read<int>();
      typedValue.TimeSence = (int)e.Read<int>();
      typedValue.SenceX = (int)e.Read<int>();
      typedValue.SenceY = (int)e.Read<int>();
      typedValue.Proportions = (float)e.Read<float>();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.GestureDetector.Generated>

} // </Generated>
