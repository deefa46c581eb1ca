/*
 * Turns a PlayerArcadeBehavior into a stream of values and back, and deep-copies it through a
 * clone context. SerializeHeader names the 29 members, Serialize writes them and Deserialize reads
 * them, all three in the same order. The reader takes values by position alone, so the three lists
 * must change together. Instanciate supplies a new empty object, and Clone hands one it builds to
 * CloneMembers for the member-by-member copy. Plain numbers and flags are copied or written
 * directly, while object members, Vector arrays and the contact dictionary go through the writer,
 * reader or clone context.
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
  /// Implements the serializer, cloner and instanciator interfaces for one concrete type, so every
  /// method here that takes an object casts it to PlayerArcadeBehavior.
  /// </summary>
  public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerArcadeBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
		/// <summary>
		/// Returns a new PlayerArcadeBehavior from its parameterless constructor; Deserialize never
		/// creates an object and only fills the one passed to it, such as one returned here.
		/// </summary>
		public object Instanciate()
		{
		  return new global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior();
		}
    /// <summary>
    /// Declares each member's name, type name and Type, with null as the last argument every time;
    /// the order here matches the order in which Serialize writes and Deserialize reads.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      e.AddProperty("LinearVelocityY", "System.Single", typeof(System.Single), null);
      e.AddProperty("DistanceToGround", "System.Single", typeof(System.Single), null);
      e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
      // Entries for object members such as Skeleton give the field's declared type, while the
      // value itself is written with WriteRef and read with ReadRef.
      e.AddProperty("PlayerSkeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(global::RenriNex.Objects.Models.Entities.Skeleton), null);
      e.AddProperty("Path", "RenriNex.Mathematics.Vector[]", typeof(global::RenriNex.Mathematics.Vector[]), null);
      e.AddProperty("AttackIndex", "System.Int32", typeof(System.Int32), null);
      e.AddProperty("ActualLinearVelocityX", "System.Single", typeof(System.Single), null);
      e.AddProperty("MaxLinearVelocityX", "System.Single", typeof(System.Single), null);
      e.AddProperty("IsOnGround", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("IsOnPlatform", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("ForceJump", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("ForceJumpVelocity", "System.Single", typeof(System.Single), null);
      e.AddProperty("RightTap", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("LeftTap", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("RunAnimationScale", "System.Single", typeof(System.Single), null);
      e.AddProperty("RunVelocityBackup", "System.Single", typeof(System.Single), null);
      e.AddProperty("RunMinVelocityBackup", "System.Single", typeof(System.Single), null);
      e.AddProperty("_prevRightTapState", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("SkeletonOptions", "StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions", typeof(global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions), null);
      e.AddProperty("EventDataPlayerHealth", "StandartBehaviors.Strongmen.EventDataPlayerHealth", typeof(global::StandartBehaviors.Strongmen.EventDataPlayerHealth), null);
      e.AddProperty("Contacts", "System.Collections.Generic.Dictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>", typeof(global::System.Collections.Generic.Dictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>), null);
      e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(global::RenriNex.Mathematics.Vector), null);
      // From Gravity on, the Type arguments are spelled with global::System, which names the same
      // types as the plain System entries above.
      e.AddProperty("Gravity", "System.Single", typeof(global::System.Single), null);
      e.AddProperty("ShadowVertices", "RenriNex.Mathematics.Vector[]", typeof(global::RenriNex.Mathematics.Vector[]), null);
      e.AddProperty("FrontCollision", "System.Boolean", typeof(global::System.Boolean), null);
      e.AddProperty("IsLanding", "System.Boolean", typeof(global::System.Boolean), null);
      e.AddProperty("HasFrontCollision", "System.Boolean", typeof(global::System.Boolean), null);
      e.AddProperty("Superpower", "System.Boolean", typeof(global::System.Boolean), null);
      e.AddProperty("VelocityScale", "System.Single", typeof(global::System.Single), null);
    }
    /// <summary>
    /// Returns null for a null value; otherwise makes a fresh PlayerArcadeBehavior and lets
    /// CloneMembers copy into it. A non-null value of another type still yields a default object,
    /// because CloneMembers then returns without copying anything.
    /// </summary>
    public object Clone(global::System.Object value, CloneArgs e)
    {
      if (value == null)
        return null;
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior newObject = new global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior();
      CloneMembers(value, newObject, e);
      return newObject;
    }
    /// <summary>
    /// Copies every listed member from source to target, handing object members, arrays and the
    /// dictionary to the clone context e.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior typedSource = source as global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior;
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior typedTarget = target as global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior;
      // A source or target that is null or of another type makes the method return before anything
      // is registered or copied.
      if (typedSource == null)
        return;
      if (typedTarget == null)
        return;
      // The pair is registered before any member is copied, so it is already known to e when the
      // CloneRef calls below run.
      e.RegisterClone(source, typedTarget);
      // Scalars and flags are plain assignments, so the clone holds its own copy of each value.
      typedTarget.LinearVelocityY = typedSource.LinearVelocityY;
      // DistanceToGround is copied like the velocities; Loaded, after it, is read and set through
      // a cast to Behavior<BasicSceneObject>, which picks the member as that base type declares
      // it.
      typedTarget.DistanceToGround = typedSource.DistanceToGround;
      ((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)typedTarget).Loaded = ((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)typedSource).Loaded;
      // Object members go through CloneRef on e instead of direct assignment, so the value the
      // target receives is decided by the clone context rather than taken from the source field as
      // it stands.
      typedTarget.PlayerSkeleton = ((global::RenriNex.Objects.Models.Entities.Skeleton)(e.CloneRef<global::RenriNex.Objects.Models.Entities.Skeleton>(typedSource.PlayerSkeleton)));
      // Vector arrays go through CloneValuesArray, so the target's array comes from the clone
      // context rather than the source's array reference; ShadowVertices is handled the same way.
      typedTarget.Path = ((global::RenriNex.Mathematics.Vector[])(e.CloneValuesArray<global::RenriNex.Mathematics.Vector>(typedSource.Path)));
      typedTarget.AttackIndex = typedSource.AttackIndex;
      typedTarget.ActualLinearVelocityX = typedSource.ActualLinearVelocityX;
      typedTarget.MaxLinearVelocityX = typedSource.MaxLinearVelocityX;
      typedTarget.IsOnGround = typedSource.IsOnGround;
      typedTarget.IsOnPlatform = typedSource.IsOnPlatform;
      typedTarget.ForceJump = typedSource.ForceJump;
      typedTarget.ForceJumpVelocity = typedSource.ForceJumpVelocity;
      typedTarget.RightTap = typedSource.RightTap;
      typedTarget.LeftTap = typedSource.LeftTap;
      typedTarget.RunAnimationScale = typedSource.RunAnimationScale;
      typedTarget.RunVelocityBackup = typedSource.RunVelocityBackup;
      typedTarget.RunMinVelocityBackup = typedSource.RunMinVelocityBackup;
      typedTarget._prevRightTapState = typedSource._prevRightTapState;
      typedTarget.SkeletonOptions = ((global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions)(e.CloneRef<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions>(typedSource.SkeletonOptions)));
      typedTarget.EventDataPlayerHealth = ((global::StandartBehaviors.Strongmen.EventDataPlayerHealth)(e.CloneRef<global::StandartBehaviors.Strongmen.EventDataPlayerHealth>(typedSource.EventDataPlayerHealth)));
      // The contact dictionary is copied through the clone context, which handles the Int64 keys
      // as values and the BranoniaContact entries as references.
      typedTarget.Contacts = ((global::System.Collections.Generic.Dictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>)(e.CloneValueRefDictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>(typedSource.Contacts)));
      // Position is assigned directly like the scalars and is not passed through e.
      typedTarget.Position = typedSource.Position;
      typedTarget.Gravity = typedSource.Gravity;
      typedTarget.ShadowVertices = ((global::RenriNex.Mathematics.Vector[])(e.CloneValuesArray<global::RenriNex.Mathematics.Vector>(typedSource.ShadowVertices)));
      typedTarget.FrontCollision = typedSource.FrontCollision;
      typedTarget.IsLanding = typedSource.IsLanding;
      typedTarget.HasFrontCollision = typedSource.HasFrontCollision;
      typedTarget.Superpower = typedSource.Superpower;
      typedTarget.VelocityScale = typedSource.VelocityScale;
    }
    /// <summary>
    /// Writes the members in header order with no names or markers. A null value throws
    /// NullReferenceException at the first member access, and a value of another type throws
    /// InvalidCastException at the cast.
    /// </summary>
    public void Serialize(global::System.Object value, SerializeWriter e)
    {
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior typedValue = (global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior)value;
      e.Write(typedValue.LinearVelocityY);
      e.Write(typedValue.DistanceToGround);
      e.Write(((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)typedValue).Loaded);
      // Reference members use WriteRef, the arrays WriteValuesArray and the contact dictionary
      // WriteValueRefDictionary; each must meet its matching read call at the same position in
      // Deserialize.
      e.WriteRef<global::RenriNex.Objects.Models.Entities.Skeleton>((typedValue.PlayerSkeleton));
      e.WriteValuesArray<global::RenriNex.Mathematics.Vector>(typedValue.Path);
      e.Write(typedValue.AttackIndex);
      e.Write(typedValue.ActualLinearVelocityX);
      e.Write(typedValue.MaxLinearVelocityX);
      e.Write(typedValue.IsOnGround);
      e.Write(typedValue.IsOnPlatform);
      e.Write(typedValue.ForceJump);
      e.Write(typedValue.ForceJumpVelocity);
      e.Write(typedValue.RightTap);
      e.Write(typedValue.LeftTap);
      e.Write(typedValue.RunAnimationScale);
      e.Write(typedValue.RunVelocityBackup);
      e.Write(typedValue.RunMinVelocityBackup);
      e.Write(typedValue._prevRightTapState);
      e.WriteRef<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions>((typedValue.SkeletonOptions));
      e.WriteRef<global::StandartBehaviors.Strongmen.EventDataPlayerHealth>((typedValue.EventDataPlayerHealth));
      e.WriteValueRefDictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>(typedValue.Contacts);
      // Position is written with the generic Write<Vector> and read back with Read<Vector>.
      e.Write<global::RenriNex.Mathematics.Vector>(typedValue.Position);
      e.Write(typedValue.Gravity);
      e.WriteValuesArray<global::RenriNex.Mathematics.Vector>(typedValue.ShadowVertices);
      e.Write(typedValue.FrontCollision);
      e.Write(typedValue.IsLanding);
      e.Write(typedValue.HasFrontCollision);
      e.Write(typedValue.Superpower);
      e.Write(typedValue.VelocityScale);
    }
    /// <summary>
    /// Fills the given object in place, reading values in exactly the order Serialize wrote them.
    /// For example, if a field were written between AttackIndex and ActualLinearVelocityX in
    /// Serialize only, that value would land in ActualLinearVelocityX here, and every later member
    /// would be read one slot off.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
      global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior typedValue = (global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior)value;
      typedValue.LinearVelocityY = e.Read<global::System.Single>();
      typedValue.DistanceToGround = e.Read<global::System.Single>();
      ((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)typedValue).Loaded = e.Read<global::System.Boolean>();
      typedValue.PlayerSkeleton = ((global::RenriNex.Objects.Models.Entities.Skeleton)(e.ReadRef<global::RenriNex.Objects.Models.Entities.Skeleton>()));
      // Path and ShadowVertices, written with WriteValuesArray, are read back with
      // ReadValuesArray1.
      typedValue.Path = ((global::RenriNex.Mathematics.Vector[])(e.ReadValuesArray1<global::RenriNex.Mathematics.Vector>()));
      typedValue.AttackIndex = e.Read<global::System.Int32>();
      typedValue.ActualLinearVelocityX = e.Read<global::System.Single>();
      typedValue.MaxLinearVelocityX = e.Read<global::System.Single>();
      typedValue.IsOnGround = e.Read<global::System.Boolean>();
      typedValue.IsOnPlatform = e.Read<global::System.Boolean>();
      typedValue.ForceJump = e.Read<global::System.Boolean>();
      typedValue.ForceJumpVelocity = e.Read<global::System.Single>();
      typedValue.RightTap = e.Read<global::System.Boolean>();
      typedValue.LeftTap = e.Read<global::System.Boolean>();
      typedValue.RunAnimationScale = e.Read<global::System.Single>();
      typedValue.RunVelocityBackup = e.Read<global::System.Single>();
      typedValue.RunMinVelocityBackup = e.Read<global::System.Single>();
      typedValue._prevRightTapState = e.Read<global::System.Boolean>();
      typedValue.SkeletonOptions = ((global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions)(e.ReadRef<global::StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions>()));
      typedValue.EventDataPlayerHealth = ((global::StandartBehaviors.Strongmen.EventDataPlayerHealth)(e.ReadRef<global::StandartBehaviors.Strongmen.EventDataPlayerHealth>()));
      typedValue.Contacts = ((global::System.Collections.Generic.Dictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>)(e.ReadValueRefDictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>()));
      typedValue.Position = e.Read<global::RenriNex.Mathematics.Vector>();
      typedValue.Gravity = e.Read<global::System.Single>();
      typedValue.ShadowVertices = ((global::RenriNex.Mathematics.Vector[])(e.ReadValuesArray1<global::RenriNex.Mathematics.Vector>()));
      typedValue.FrontCollision = e.Read<global::System.Boolean>();
      typedValue.IsLanding = e.Read<global::System.Boolean>();
      typedValue.HasFrontCollision = e.Read<global::System.Boolean>();
      typedValue.Superpower = e.Read<global::System.Boolean>();
      // VelocityScale is the last value written and so the last read; a new member needs the same
      // position in the header, Serialize and Deserialize.
      typedValue.VelocityScale = e.Read<global::System.Single>();
    }
  }
}
