/*
 * Generated-style extension classes let the serializer create, describe, deep-copy, write and read
 * two enemy option types, Platformer.Enemies.Specialism.TugarinInternal and MeleeShared, without
 * reflection. Each class has the same five entry points: Instanciate makes an empty instance,
 * SerializeHeader lists the member names and types, and Clone with CloneMembers copies an object
 * through a CloneArgs context. Serialize and Deserialize stream the members through
 * SerializeWriter and SerializeReader. The header list, the write sequence and the read sequence
 * all follow the same member order, and the stream holds no names, so the three must be changed
 * together.
 */
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Utils.Reflection;
using RenriNex.CrospromoView.Models.Entities;
using RenriNex.CrospromoView.Models.Abstracts;
using RenriNex.Engine.Utils;
using RenriNex.TorneVio.HOGs;
using RenriNex.Enums;
using Platformer.Enemies;
using Platformer.Camera.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.OneDay.Behaviors.Models;
using RenriNex.Preloader.Actions;
using RenriNex.Preloader.Actions.Models;
using RenriNex.StandartBehaviors.Animations;
using RenriNex.StandartBehaviors.Camera;
using RenriNex.SteeringBehaviors.Behaviors;
using RenriNex.Engine;
using RenriNex.Engine.Utils;
using RenriNex.TorneVio.HOGs;
using RenriNex.CrospromoView;
using RenriNex.CrospromoView.Models.Abstracts;
using RenriNex.CrospromoView.Models.Entities;

using RenriNex.Objects.Groups.Presenters;
using RenriNex.Objects.Models.Abstracts;



using RenriNex.Engine.Crypto;
using RenriNex.Enums;
using RenriNex.Models;
using RenriNex.Objects.Groups.Models;
using RenriNex.Objects.Groups.Presenters;
using RenriNex.Objects.Models.Abstracts;
using Ivan;

namespace RenriNex.SerializerBooster
{
		/// <summary>
		/// Handles TugarinInternal, whose members are plain numbers and strings plus references to
		/// VisualObject, Mesh2D and SpawnedDamage objects; references go through the Ref variants
		/// of each call so the context handles them as objects rather than inline values.
		/// </summary>
		public class ExtensionSerializerPlatformerEnemiesSpecialismTugarinInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	    {

	        /// <summary>
	        /// Returns a new instance with no members set, so a reader or cloner can fill it
	        /// afterwards.
	        /// </summary>
	        public object Instanciate()
	        {
	            return new Platformer.Enemies.Specialism.TugarinInternal();
	        }

	        /// <summary>
	        /// Declares each serialized member as name, type name string, runtime type and a fourth
	        /// value; the name string and the typeof must name the same type, since both are passed
	        /// separately.
	        /// </summary>
	        public void SerializeHeader(SerializeHeaderArgs e)
	        {
	            // Entries appear in the same order that Serialize writes and Deserialize reads;
	            // inserting a member here without the matching write and read lines makes the
	            // declared layout disagree with the stream.
	            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("BlockChance", "System.Single", typeof(float), null);
		            e.AddProperty("BlockAfterDamageChance", "System.Single", typeof(float), null);
		            e.AddProperty("BlockTimeout", "System.Single", typeof(float), null);
		            e.AddProperty("BlocksCount", "System.Int32", typeof(int), null);
		            // Most entries pass null as the fourth argument, while a few pass literals
		            // such as 2 here or 20f for Damage below; these literals are part of the
		            // header only and are not applied by Instanciate.
		            e.AddProperty("AttacksCount", "System.Int32", typeof(int), 2);
		            e.AddProperty("MeleeAttackOnRunСhance", "System.Single", typeof(float), null);
		            e.AddProperty("MeleeAttackTimeoutMin", "System.Single", typeof(float), null);
		            e.AddProperty("MeleeAttackTimeoutMax", "System.Single", typeof(float), null);
		            e.AddProperty("JumpAttackTimeoutMin", "System.Single", typeof(float), null);
		            e.AddProperty("JumpAttackTimeoutMax", "System.Single", typeof(float), null);
		            e.AddProperty("TreatTimeout", "System.Single", typeof(float), null);
		            e.AddProperty("CounterAttackСhance", "System.Single", typeof(float), null);
		            e.AddProperty("Title", "System.String", typeof(string), null);
		            e.AddProperty("Shadow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
		            e.AddProperty("Healthbar", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("StarsPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("IndicatorPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("CaptureBoneName", "System.String", typeof(string), null);
		            e.AddProperty("RootBoneName", "System.String", typeof(string), null);
		            e.AddProperty("Damage", "System.Single", typeof(float), 20f);
		            e.AddProperty("Health", "System.Single", typeof(float), 60f);
		            e.AddProperty("Speed", "System.Single", typeof(float), 50f);
		            e.AddProperty("Armor", "System.Single", typeof(float), 5f);
		            e.AddProperty("EnemyKey", "System.String", typeof(string), null);
		            e.AddProperty("FixtureTopBound", "System.Single", typeof(float), 150f);
		            e.AddProperty("FixtureBottomBound", "System.Single", typeof(float), 50f);
		            e.AddProperty("FixtureR", "System.Single", typeof(float), 40f);
		            e.AddProperty("BonceDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
		            e.AddProperty("AttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
		            e.AddProperty("AttackDamage1", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
		            e.AddProperty("RangedAngle", "System.Single", typeof(float), 45f);
		            e.AddProperty("RangedRange", "System.Single", typeof(float), 400f);
		            e.AddProperty("RangedMinRange", "System.Single", typeof(float), 200f);
		            e.AddProperty("MeleeRange", "System.Single", typeof(float), 100f);
		            e.AddProperty("VisionRange", "System.Single", typeof(float), 400f);
		            e.AddProperty("HearingRange", "System.Single", typeof(float), 200f);
		            e.AddProperty("RunVelocity", "System.Single", typeof(float), null);
		            e.AddProperty("WalkVelocity", "System.Single", typeof(float), null);
		            e.AddProperty("SoundDie", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("SoundFallDown", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("SoundSeePlayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		            e.AddProperty("StepSoundName", "System.String", typeof(string), null);
		            e.AddProperty("TutorialId", "System.String", typeof(string), null);
		            e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
	        }

	        /// <summary>
	        /// A null source gives a null clone without touching the context; otherwise a fresh
	        /// TugarinInternal is filled by CloneMembers and returned.
	        /// </summary>
	        public object Clone(object value, CloneArgs e)
	        {
	            if (value == null) return null;
	            var clone = new Platformer.Enemies.Specialism.TugarinInternal();
	            CloneMembers(value, clone, e);
	            return clone;
	        }

	        /// <summary>
	        /// Copies every member of a TugarinInternal source into an existing target, so it also
	        /// serves callers that already own the target instance.
	        /// </summary>
	        public void CloneMembers(object source, object target, CloneArgs e)
	        {
	            var src = source as Platformer.Enemies.Specialism.TugarinInternal;
	            var trg = target as Platformer.Enemies.Specialism.TugarinInternal;
	            // If either object is not a TugarinInternal, the method returns without
	            // registering or copying anything, leaving the target unchanged and raising no
	            // error.
	            if (src == null) return;
	            if (trg == null) return;
	            // The source and target are registered with the context before any member is
	            // cloned, so the pair is already recorded when the CloneRef calls below run.
	            e.RegisterClone(source, trg);
	            
	            
	            // Object-typed members go through CloneRef, so the clone gets whatever the context
	            // returns for that reference instead of sharing the source object directly.
	            trg.Animator = e.CloneRef(src.Animator);
	            // Numbers are value copies; an int such as BlocksCount of 3 stays 3 in the clone
	            // and later edits to either object do not affect the other.
	            trg.BlockChance = src.BlockChance;
	            trg.BlockAfterDamageChance = src.BlockAfterDamageChance;
	            trg.BlockTimeout = src.BlockTimeout;
	            trg.BlocksCount = src.BlocksCount;
	            trg.AttacksCount = src.AttacksCount;
	            trg.MeleeAttackOnRunСhance = src.MeleeAttackOnRunСhance;
	            trg.MeleeAttackTimeoutMin = src.MeleeAttackTimeoutMin;
	            trg.MeleeAttackTimeoutMax = src.MeleeAttackTimeoutMax;
	            trg.JumpAttackTimeoutMin = src.JumpAttackTimeoutMin;
	            trg.JumpAttackTimeoutMax = src.JumpAttackTimeoutMax;
	            trg.TreatTimeout = src.TreatTimeout;
	            trg.CounterAttackСhance = src.CounterAttackСhance;
	            // Strings are assigned directly; strings are immutable in .NET, so sharing the
	            // instance between source and clone is harmless.
	            trg.Title = src.Title;
	            trg.Shadow = e.CloneRef(src.Shadow);
	            trg.Healthbar = e.CloneRef(src.Healthbar);
	            trg.StarsPosition = e.CloneRef(src.StarsPosition);
	            trg.IndicatorPosition = e.CloneRef(src.IndicatorPosition);
	            trg.CaptureBoneName = src.CaptureBoneName;
	            trg.RootBoneName = src.RootBoneName;
	            trg.Damage = src.Damage;
	            trg.Health = src.Health;
	            trg.Speed = src.Speed;
	            trg.Armor = src.Armor;
	            trg.EnemyKey = src.EnemyKey;
	            trg.FixtureTopBound = src.FixtureTopBound;
	            trg.FixtureBottomBound = src.FixtureBottomBound;
	            trg.FixtureR = src.FixtureR;
	            // The three SpawnedDamage members are cloned separately; if two of them point at
	            // the same object, the result depends on how CloneRef maps repeated references.
	            trg.BonceDamage = e.CloneRef(src.BonceDamage);
	            trg.AttackDamage = e.CloneRef(src.AttackDamage);
	            trg.AttackDamage1 = e.CloneRef(src.AttackDamage1);
	            trg.RangedAngle = src.RangedAngle;
	            trg.RangedRange = src.RangedRange;
	            trg.RangedMinRange = src.RangedMinRange;
	            trg.MeleeRange = src.MeleeRange;
	            trg.VisionRange = src.VisionRange;
	            trg.HearingRange = src.HearingRange;
	            trg.RunVelocity = src.RunVelocity;
	            trg.WalkVelocity = src.WalkVelocity;
	            trg.SoundDie = e.CloneRef(src.SoundDie);
	            trg.SoundFallDown = e.CloneRef(src.SoundFallDown);
	            trg.SoundSeePlayer = e.CloneRef(src.SoundSeePlayer);
	            trg.StepSoundName = src.StepSoundName;
	            trg.TutorialId = src.TutorialId;
	            trg.TutorialPosition = e.CloneRef(src.TutorialPosition);	
				
				
				
	        }

	        /// <summary>
	        /// Writes members positionally in header order; the direct cast throws
	        /// InvalidCastException for a value of another type, and a null value fails on the
	        /// first member access.
	        /// </summary>
	        public void Serialize(object value, SerializeWriter e)
	        {
	            var obj = (Platformer.Enemies.Specialism.TugarinInternal)value;
	            
	            // Reference members use WriteRef, while numbers and strings use Write; Deserialize
	            // must use ReadRef or Read/ReadString at exactly the same positions.
	            e.WriteRef(obj.Animator);
	            // Each float is written in turn; for example BlockChance, BlockAfterDamageChance
	            // and BlockTimeout occupy three consecutive float slots that Deserialize reads
	            // back in the same order.
	            e.Write(obj.BlockChance);
	            e.Write(obj.BlockAfterDamageChance);
	            e.Write(obj.BlockTimeout);
	            e.Write(obj.BlocksCount);
	            e.Write(obj.AttacksCount);
	            e.Write(obj.MeleeAttackOnRunСhance);
	            e.Write(obj.MeleeAttackTimeoutMin);
	            e.Write(obj.MeleeAttackTimeoutMax);
	            e.Write(obj.JumpAttackTimeoutMin);
	            e.Write(obj.JumpAttackTimeoutMax);
	            e.Write(obj.TreatTimeout);
	            e.Write(obj.CounterAttackСhance);
	            // Title is the first string in the stream and is paired with ReadString on the
	            // read side.
	            e.Write(obj.Title);
	            e.WriteRef(obj.Shadow);
	            e.WriteRef(obj.Healthbar);
	            e.WriteRef(obj.StarsPosition);
	            e.WriteRef(obj.IndicatorPosition);
	            e.Write(obj.CaptureBoneName);
	            e.Write(obj.RootBoneName);
	            e.Write(obj.Damage);
	            e.Write(obj.Health);
	            e.Write(obj.Speed);
	            e.Write(obj.Armor);
	            e.Write(obj.EnemyKey);
	            e.Write(obj.FixtureTopBound);
	            e.Write(obj.FixtureBottomBound);
	            e.Write(obj.FixtureR);
	            e.WriteRef(obj.BonceDamage);
	            e.WriteRef(obj.AttackDamage);
	            e.WriteRef(obj.AttackDamage1);
	            e.Write(obj.RangedAngle);
	            e.Write(obj.RangedRange);
	            e.Write(obj.RangedMinRange);
	            e.Write(obj.MeleeRange);
	            e.Write(obj.VisionRange);
	            e.Write(obj.HearingRange);
	            e.Write(obj.RunVelocity);
	            e.Write(obj.WalkVelocity);
	            e.WriteRef(obj.SoundDie);
	            e.WriteRef(obj.SoundFallDown);
	            e.WriteRef(obj.SoundSeePlayer);
	            e.Write(obj.StepSoundName);
	            e.Write(obj.TutorialId);
	            // TutorialPosition is the last value written for this type; any new member
	            // appended after it needs a matching read after the last read in Deserialize.
	            e.WriteRef(obj.TutorialPosition);	
		    
	        }

	        /// <summary>
	        /// Fills the object passed in rather than creating one, reading every member in the
	        /// order Serialize wrote them.
	        /// </summary>
	        public void Deserialize(object value, SerializeReader e)
	        {
	            
	            // The cast throws InvalidCastException if the caller passes an object of another
	            // type.
	            var obj = (Platformer.Enemies.Specialism.TugarinInternal)value;
	            
	            // ReadRef is given the declared member type, such as VisualObject here and Mesh2D
	            // for Shadow, matching the types listed in the header.
	            obj.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.BlockChance = e.Read<float>();
	            obj.BlockAfterDamageChance = e.Read<float>();
	            obj.BlockTimeout = e.Read<float>();
	            // BlocksCount and AttacksCount are read as int, matching the int writes; reading
	            // them as float would shift every later value in the stream.
	            obj.BlocksCount = e.Read<int>();
	            obj.AttacksCount = e.Read<int>();
	            obj.MeleeAttackOnRunСhance = e.Read<float>();
	            obj.MeleeAttackTimeoutMin = e.Read<float>();
	            obj.MeleeAttackTimeoutMax = e.Read<float>();
	            obj.JumpAttackTimeoutMin = e.Read<float>();
	            obj.JumpAttackTimeoutMax = e.Read<float>();
	            obj.TreatTimeout = e.Read<float>();
	            obj.CounterAttackСhance = e.Read<float>();
	            // Strings use ReadString rather than Read<string>, mirroring the string overload
	            // of Write used in Serialize.
	            obj.Title = e.ReadString();
	            obj.Shadow = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
	            obj.Healthbar = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.StarsPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.IndicatorPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.CaptureBoneName = e.ReadString();
	            obj.RootBoneName = e.ReadString();
	            obj.Damage = e.Read<float>();
	            obj.Health = e.Read<float>();
	            obj.Speed = e.Read<float>();
	            obj.Armor = e.Read<float>();
	            obj.EnemyKey = e.ReadString();
	            obj.FixtureTopBound = e.Read<float>();
	            obj.FixtureBottomBound = e.Read<float>();
	            obj.FixtureR = e.Read<float>();
	            obj.BonceDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
	            obj.AttackDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
	            obj.AttackDamage1 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
	            obj.RangedAngle = e.Read<float>();
	            obj.RangedRange = e.Read<float>();
	            obj.RangedMinRange = e.Read<float>();
	            obj.MeleeRange = e.Read<float>();
	            obj.VisionRange = e.Read<float>();
	            obj.HearingRange = e.Read<float>();
	            obj.RunVelocity = e.Read<float>();
	            obj.WalkVelocity = e.Read<float>();
	            obj.SoundDie = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.SoundFallDown = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.SoundSeePlayer = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
	            obj.StepSoundName = e.ReadString();
	            obj.TutorialId = e.ReadString();
	            // After this read the reader stands just past the TugarinInternal data, so a
	            // read-order mismatch anywhere above shows up as wrong values in later members or
	            // objects.
	            obj.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();	
		    
	        }
		}
			/// <summary>
			/// Handles MeleeShared, which holds an AI mode, a skin string and a nested
			/// MeleeInternal options object that is serialized and cloned as a reference.
			/// </summary>
			public class ExtensionSerializerPlatformerEnemiesSpecialismMeleeShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	    {

	        public object Instanciate()
	        {
	            return new Platformer.Enemies.Specialism.MeleeShared();
	        }

	        /// <summary>
	        /// Three members are declared, in the same order as the writes and reads below.
	        /// </summary>
	        public void SerializeHeader(SerializeHeaderArgs e)
	        {
	            e.AddProperty("AIMode", "Platformer.Enemies.EnemyAIMode", typeof(Platformer.Enemies.EnemyAIMode), null);
		            e.AddProperty("Skin", "System.String", typeof(string), null);
		            // InternalOptions is declared with its concrete type, MeleeInternal, which
		            // Deserialize also passes to ReadRef.
		            e.AddProperty("InternalOptions", "Platformer.Enemies.Specialism.MeleeInternal", typeof(Platformer.Enemies.Specialism.MeleeInternal), null);
	        }

	        public object Clone(object value, CloneArgs e)
	        {
	            if (value == null) return null;
	            var clone = new Platformer.Enemies.Specialism.MeleeShared();
	            CloneMembers(value, clone, e);
	            return clone;
	        }

	        /// <summary>
	        /// Same pattern as the TugarinInternal version: silent return on a type mismatch,
	        /// registration first, then member copies.
	        /// </summary>
	        public void CloneMembers(object source, object target, CloneArgs e)
	        {
	            var src = source as Platformer.Enemies.Specialism.MeleeShared;
	            var trg = target as Platformer.Enemies.Specialism.MeleeShared;
	            if (src == null) return;
	            if (trg == null) return;
	            // Registration comes before cloning InternalOptions, so the source and clone pair
	            // is already recorded when the nested options object is cloned.
	            e.RegisterClone(source, trg);
	            
	            
	            trg.AIMode = src.AIMode;
	            trg.Skin = src.Skin;
	            // The nested options object goes through CloneRef, so the clone does not share the
	            // source's options object directly.
	            trg.InternalOptions = e.CloneRef(src.InternalOptions);
				
				
				
	        }

	        /// <summary>
	        /// Writes the mode, the skin and the options reference in that order; a null value
	        /// fails on the first member access.
	        /// </summary>
	        public void Serialize(object value, SerializeWriter e)
	        {
	            var obj = (Platformer.Enemies.Specialism.MeleeShared)value;
	            
	            // The enum is stored through an int cast, so its value in the stream is its
	            // underlying number; renumbering EnemyAIMode members changes what existing data
	            // reads back as.
	            e.Write((int)obj.AIMode);
	            e.Write(obj.Skin);
	            // WriteRef leaves the nested MeleeInternal to the writer's reference handling
	            // rather than writing its fields inline here.
	            e.WriteRef(obj.InternalOptions);	
		    
	        }

	        /// <summary>
	        /// Reads back the three values in write order into the object passed in.
	        /// </summary>
	        public void Deserialize(object value, SerializeReader e)
	        {
	            
	            var obj = (Platformer.Enemies.Specialism.MeleeShared)value;
	            
	            // The int is cast straight back to EnemyAIMode; C# enum casts do not check range,
	            // so a stored number with no named member still loads as that raw value.
	            obj.AIMode = (Platformer.Enemies.EnemyAIMode)e.Read<int>();
	            obj.Skin = e.ReadString();
	            // Reads the options reference as MeleeInternal, matching the header entry and the
	            // earlier WriteRef.
	            obj.InternalOptions = e.ReadRef<Platformer.Enemies.Specialism.MeleeInternal>();	
		    
	        }
		}
		
}
