/*
 * Saves, restores and deep-copies a PlayerArcadeBehaviorSharedOptions, covering its spline path,
 * three flags and the InternalOptions it inherits. SerializeHeader, Serialize and Deserialize list
 * the five members in the same order, and the reader matches values by position only. Clone builds
 * a new object of this type and hands it to CloneMembers. That method registers the pair, copies
 * the spline and InternalOptions through the clone context and assigns the flags directly.
 */
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics;
using RenriNex.Physics.Portable;

namespace RenriNex.SerializerBooster
{
  /// <summary>
  /// Same three interfaces as the behavior serializer, applied to the shared options type.
  /// </summary>
  public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerArcadeBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
		public object Instanciate()
		{
		  return new global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions();
		}
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      // ProgressPath is a Spline reference, so it is written with WriteRef and read with ReadRef
      // rather than as a plain value.
      e.AddProperty("ProgressPath", "RenriNex.Objects.Models.Entities.Spline", typeof(global::RenriNex.Objects.Models.Entities.Spline), null);
      e.AddProperty("ReverseDirection", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("Immortal", "System.Boolean", typeof(global::System.Boolean), null);
      e.AddProperty("PathThroughObstacles", "System.Boolean", typeof(global::System.Boolean), null);
      // InternalOptions is listed last, matching its place in Serialize and Deserialize.
      e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions", typeof(global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions), null);
    }
    /// <summary>
    /// Null yields null; a non-null value of another type yields a default options object, because
    /// CloneMembers then copies nothing into it.
    /// </summary>
    public object Clone(global::System.Object value, CloneArgs e)
    {
      if (value == null)
        return null;
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions newObject = new global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions();
      CloneMembers(value, newObject, e);
      return newObject;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions typedSource = source as global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions;
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions typedTarget = target as global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions;
      if (typedSource == null)
        return;
      if (typedTarget == null)
        return;
      // Registered before the Spline and InternalOptions are cloned, so e already knows this pair
      // when CloneRef runs.
      e.RegisterClone(source, typedTarget);
      typedTarget.ProgressPath = ((global::RenriNex.Objects.Models.Entities.Spline)(e.CloneRef<global::RenriNex.Objects.Models.Entities.Spline>(typedSource.ProgressPath)));
      typedTarget.ReverseDirection = typedSource.ReverseDirection;
      typedTarget.Immortal = typedSource.Immortal;
      typedTarget.PathThroughObstacles = typedSource.PathThroughObstacles;
      ((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>)typedTarget).InternalOptions = ((global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions)(e.CloneRef<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>(((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>)typedSource).InternalOptions)));
    }
    public void Serialize(object value, SerializeWriter e)
    {
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions typedValue = (global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions)value;
      e.WriteRef<global::RenriNex.Objects.Models.Entities.Spline>((typedValue.ProgressPath));
      e.Write(typedValue.ReverseDirection);
      e.Write(typedValue.Immortal);
      e.Write(typedValue.PathThroughObstacles);
      // InternalOptions is reached through a cast to
      // PrefabBehaviorOptions<PlayerArcadeBehaviorInternalOptions>, the base type that declares
      // it; the same cast is used when cloning and when reading.
      e.WriteRef<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>((((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>)typedValue).InternalOptions));
    }
    /// <summary>
    /// Reads the five values back into the given object in write order; a value of another type
    /// throws InvalidCastException at the cast.
    /// </summary>
    public void Deserialize(global::System.Object value, SerializeReader e)
    {
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions typedValue = (global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorSharedOptions)value;
      typedValue.ProgressPath = ((global::RenriNex.Objects.Models.Entities.Spline)(e.ReadRef<global::RenriNex.Objects.Models.Entities.Spline>()));
      typedValue.ReverseDirection = e.Read<global::System.Boolean>();
      typedValue.Immortal = e.Read<global::System.Boolean>();
      typedValue.PathThroughObstacles = e.Read<global::System.Boolean>();
      ((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>)typedValue).InternalOptions = ((global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions)(e.ReadRef<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions>()));
    }
  }
}
