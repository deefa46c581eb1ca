/*
 * Provides the engine's static serialization hooks for StaticEnemyWithGunBehavior: creating an
 * empty instance, describing its fourteen properties, deep-cloning it, and writing or reading its
 * fields. Deserialize fills an object it is handed and does not create one, so the caller must
 * supply a non-null instance, for example one from Instanciate. SerializeHeader, CloneMembers,
 * Serialize and Deserialize all walk the fields in the same order. Adding or removing a field
 * means changing all four. Serialize and Deserialize must keep that field at the same position, or
 * every later value in the stream lands in the wrong field.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunBehavior:
        RenriNex.Engine.StaticSerialization.IExtensionSerializer,
        RenriNex.Engine.StaticSerialization.IExtensionCloner,
        RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new behavior with its constructor defaults, ready for a caller to fill, for
        /// example through Deserialize or CloneMembers.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehavior();
        }

        /// <summary>
        /// Lists each property's name, type name and Type in the same order Serialize writes them;
        /// the last argument is null for every entry.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Fired", "System.Boolean", typeof(bool), null);
            e.AddProperty("Gun", "RenriNex.Objects.Models.Entities.Skeleton", typeof(RenriNex.Objects.Models.Entities.Skeleton), null);
            e.AddProperty("EnemySkeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(RenriNex.Objects.Models.Entities.Skeleton), null);
            e.AddProperty("CannonballPosition", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Cannonball", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("CannonballJoint", "RenriNex.Physics.Portable.BranoniaFixedJoint", typeof(RenriNex.Physics.Portable.BranoniaFixedJoint), null);
            e.AddProperty("GunFire", "RenriNex.Objects.Models.Components.Animations.SkeletonAnimation", typeof(RenriNex.Objects.Models.Components.Animations.SkeletonAnimation), null);
            e.AddProperty("FireEventFired", "System.Boolean", typeof(bool), null);
            e.AddProperty("GunOptions", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions), null);
            e.AddProperty("SkeletonOptions", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions), null);
            e.AddProperty("AttackFired", "System.Boolean", typeof(bool), null);
            e.AddProperty("BehaviorMetaData", "RenriNex.Objects.BehaviorMetaData", typeof(StandartBehaviors.BehaviorMetaData), null);
            e.AddProperty("IsPlayerDead", "System.Boolean", typeof(bool), null);
        }

		/// <summary>
		/// A null value gives null, not an empty instance; otherwise a new behavior is created and
		/// CloneMembers copies the source into it.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) { return null; }
			var s = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehavior();
            CloneMembers(value, s, e);
            return s;
		}

		/// <summary>
		/// If either argument is not a StaticEnemyWithGunBehavior, the method returns without
		/// registering or copying anything, so target is left as it was.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
            var s = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehavior;
            var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehavior;
            if (s == null) { return; }
            if (t == null) { return; }
            // The source-to-target pair is registered before any CloneRef call below, so the
            // source already has a known clone while the skeletons, joint, animation, options and
            // metadata are being cloned.
            e.RegisterClone(source, t);
		    // The booleans and CannonballPosition are assigned directly; each reference-typed
		    // member goes through CloneRef instead.
		    t.Loaded = s.Loaded;
		    t.Fired = s.Fired;
		    t.Gun = e.CloneRef(s.Gun);
		    t.EnemySkeleton = e.CloneRef(s.EnemySkeleton);
		    t.CannonballPosition = s.CannonballPosition;
		    t.Cannonball = e.CloneRef(s.Cannonball);
		    t.CannonballJoint = e.CloneRef(s.CannonballJoint);
		    t.GunFire = e.CloneRef(s.GunFire);
		    t.FireEventFired = s.FireEventFired;
		    t.GunOptions = e.CloneRef(s.GunOptions);
		    t.SkeletonOptions = e.CloneRef(s.SkeletonOptions);
		    t.AttackFired = s.AttackFired;
		    t.BehaviorMetaData = e.CloneRef(s.BehaviorMetaData);
		    t.IsPlayerDead = s.IsPlayerDead;
		}

        /// <summary>
        /// The direct cast throws for an object of another type, whereas CloneMembers silently
        /// skips such input; a null value fails on the first field access.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var f = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehavior)value;
			// Value fields go out through Write and reference fields through WriteRef with their
			// declared type, matching Read and ReadRef in Deserialize one position at a time.
			e.Write(f.Loaded);
			e.Write(f.Fired);
			e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(f.Gun);
			e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(f.EnemySkeleton);
			e.Write(f.CannonballPosition);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(f.Cannonball);
			e.WriteRef<RenriNex.Physics.Portable.BranoniaFixedJoint>(f.CannonballJoint);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>(f.GunFire);
			e.Write(f.FireEventFired);
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions>(f.GunOptions);
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions>(f.SkeletonOptions);
			e.Write(f.AttackFired);
			e.WriteRef<StandartBehaviors.BehaviorMetaData>(f.BehaviorMetaData);
			e.Write(f.IsPlayerDead);
        }

        /// <summary>
        /// Reads in exactly the order Serialize wrote. For example, swapping the two Skeleton reads
        /// would put the gun's skeleton into EnemySkeleton with no error, because both have the
        /// same type.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var f = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehavior)value;
			f.Loaded = e.Read<bool>();
			f.Fired = e.Read<bool>();
			f.Gun = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
			f.EnemySkeleton = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
			f.CannonballPosition = e.Read<RenriNex.Mathematics.Vector>();
			f.Cannonball = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			f.CannonballJoint = e.ReadRef<RenriNex.Physics.Portable.BranoniaFixedJoint>();
			f.GunFire = e.ReadRef<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>();
			f.FireEventFired = e.Read<bool>();
			f.GunOptions = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions>();
			f.SkeletonOptions = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions>();
			f.AttackFired = e.Read<bool>();
			f.BehaviorMetaData = e.ReadRef<StandartBehaviors.BehaviorMetaData>();
			f.IsPlayerDead = e.Read<bool>();
        }
    }
}
