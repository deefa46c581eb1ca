/*
 * Copies, writes and reads the settings of a Platformer.Enemies.Specialism.KingKongInternal for
 * the RenriNex static serialization engine. SerializeHeader lists 42 named properties with their
 * type names. Instanciate creates a blank instance, and Serialize and Deserialize stream those
 * same members in one fixed order through a SerializeWriter and a SerializeReader. Clone builds a
 * new instance and passes it to CloneMembers, which records the source-to-copy pair in the
 * CloneArgs before it assigns members. Strings and numbers are copied or written directly, while
 * object members go through the engine's Ref calls; the class holds no fields of its own.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Auto generated serializer
    /// </summary>
    public class ExtensionSerializerPlatformerEnemiesSpecialismKingKongInternal : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
	
		/// <summary>
		/// Instanciates the object being deserialized. Please do not use the object initializer or constructors with parameters.
		/// </summary>		
		public object Instanciate()
		{
			// Only the parameterless constructor is used, so the returned object keeps constructor
			// defaults until Deserialize overwrites each of the 42 members with values from the
			// stream.
			return new global::Platformer.Enemies.Specialism.KingKongInternal();
		}
		
		/// <summary>
		/// Defines what properties are serializeds
		/// </summary>
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Each entry gives the member name, its type name as text and its Type. The list order
			// matches the order in which Serialize writes and Deserialize reads, so adding or
			// moving a member means changing the header, CloneMembers, Serialize and Deserialize
			// together.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("BlockChance", "System.Single", typeof(float), null);
			e.AddProperty("BlockAfterDamageChance", "System.Single", typeof(float), null);
			e.AddProperty("BlockTimeout", "System.Single", typeof(float), null);
			e.AddProperty("BlocksCount", "System.Int32", typeof(int), null);
			// The last argument here is 2 rather than null; later float entries likewise pass
			// literals, such as 20f for Damage and 60f for Health, while the rest pass null.
			e.AddProperty("AttacksCount", "System.Int32", typeof(int), 2);
			e.AddProperty("MeleeAttackOnRunСhance", "System.Single", typeof(float), null);
			e.AddProperty("MeleeAttackTimeoutMin", "System.Single", typeof(float), null);
			e.AddProperty("MeleeAttackTimeoutMax", "System.Single", typeof(float), null);
			e.AddProperty("CounterAttackСhance", "System.Single", typeof(float), null);
			e.AddProperty("Title", "System.String", typeof(string), null);
			e.AddProperty("Shadow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(global::RenriNex.Objects.Models.Entities.Mesh2D), null);
			e.AddProperty("Healthbar", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("StarsPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("IndicatorPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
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
			// BonceDamage, AttackDamage and AttackDamage1 are SpawnedDamage objects, so they take
			// the CloneRef and WriteRef path rather than being copied as plain values.
			e.AddProperty("BonceDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(global::Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("AttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(global::Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("AttackDamage1", "Platformer.Common.Sensors.SpawnedDamage", typeof(global::Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("RangedAngle", "System.Single", typeof(float), 45f);
			e.AddProperty("RangedRange", "System.Single", typeof(float), 400f);
			e.AddProperty("RangedMinRange", "System.Single", typeof(float), 200f);
			e.AddProperty("MeleeRange", "System.Single", typeof(float), 100f);
			e.AddProperty("VisionRange", "System.Single", typeof(float), 400f);
			e.AddProperty("HearingRange", "System.Single", typeof(float), 200f);
			e.AddProperty("RunVelocity", "System.Single", typeof(float), null);
			e.AddProperty("WalkVelocity", "System.Single", typeof(float), null);
			// The three Sound members are VisualObject references like Animator, so they follow
			// the Ref path in cloning and streaming.
			e.AddProperty("SoundDie", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundFallDown", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSeePlayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("StepSoundName", "System.String", typeof(string), null);
			e.AddProperty("TutorialId", "System.String", typeof(string), null);
			e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
		}
		
		/// <summary>
		/// Makes a deep copy of the passed object. This method should clone all members that are not serializeable. Please do not use the object initializer or constructors with parameters.
		/// </summary>		
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null value returns null before CloneMembers runs, so no pair is registered in e.
			if (value == null) 
            {
                return null;
            }
				
			// ret is created before any member is known and CloneMembers fills it. If value is not
			// a KingKongInternal, CloneMembers returns early and ret comes back with constructor
			// defaults; for example, Clone("x", e) yields a fresh default KingKongInternal.
			global::Platformer.Enemies.Specialism.KingKongInternal ret = new global::Platformer.Enemies.Specialism.KingKongInternal();
			this.CloneMembers(value, ret, e);
			return ret;
		}
		
		/// <summary>
		/// Performs a shallow copy of the source object into the target object. This method should clone all members that are not serializeable.
		/// </summary>		
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// The as casts turn a mismatched type into null instead of throwing, so the two guards
			// below cover both null arguments and arguments of another type.
			global::Platformer.Enemies.Specialism.KingKongInternal src = source as global::Platformer.Enemies.Specialism.KingKongInternal;
			global::Platformer.Enemies.Specialism.KingKongInternal dst = target as global::Platformer.Enemies.Specialism.KingKongInternal;
											
			if (src == null) 
            {
				return;
			}
				
			if (dst == null)
            {
				return;
			}
			
			// Registration comes before the first CloneRef call, so the source-to-copy pair is
			// already in e while the reference members below are processed.
			e.RegisterClone(source, dst);						
			// Object members such as Animator, Shadow and the Sound members go through e.CloneRef.
			// Strings, floats and ints are assigned directly; strings are immutable, so sharing
			// one between source and copy does not let either change the other's text.
			dst.Animator = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.Animator);
			dst.BlockChance = src.BlockChance;
			dst.BlockAfterDamageChance = src.BlockAfterDamageChance;
			dst.BlockTimeout = src.BlockTimeout;
			dst.BlocksCount = src.BlocksCount;
			dst.AttacksCount = src.AttacksCount;
			dst.MeleeAttackOnRunСhance = src.MeleeAttackOnRunСhance;
			dst.MeleeAttackTimeoutMin = src.MeleeAttackTimeoutMin;
			dst.MeleeAttackTimeoutMax = src.MeleeAttackTimeoutMax;
			dst.CounterAttackСhance = src.CounterAttackСhance;
			dst.Title = src.Title;
			dst.Shadow = e.CloneRef<global::RenriNex.Objects.Models.Entities.Mesh2D>(src.Shadow);
			dst.Healthbar = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.Healthbar);
			dst.StarsPosition = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.StarsPosition);
			dst.IndicatorPosition = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.IndicatorPosition);
			dst.CaptureBoneName = src.CaptureBoneName;
			dst.RootBoneName = src.RootBoneName;
			dst.Damage = src.Damage;
			dst.Health = src.Health;
			dst.Speed = src.Speed;
			dst.Armor = src.Armor;
			dst.EnemyKey = src.EnemyKey;
			dst.FixtureTopBound = src.FixtureTopBound;
			dst.FixtureBottomBound = src.FixtureBottomBound;
			dst.FixtureR = src.FixtureR;
			dst.BonceDamage = e.CloneRef<global::Platformer.Common.Sensors.SpawnedDamage>(src.BonceDamage);
			dst.AttackDamage = e.CloneRef<global::Platformer.Common.Sensors.SpawnedDamage>(src.AttackDamage);
			dst.AttackDamage1 = e.CloneRef<global::Platformer.Common.Sensors.SpawnedDamage>(src.AttackDamage1);
			dst.RangedAngle = src.RangedAngle;
			dst.RangedRange = src.RangedRange;
			dst.RangedMinRange = src.RangedMinRange;
			dst.MeleeRange = src.MeleeRange;
			dst.VisionRange = src.VisionRange;
			dst.HearingRange = src.HearingRange;
			dst.RunVelocity = src.RunVelocity;
			dst.WalkVelocity = src.WalkVelocity;
			dst.SoundDie = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundDie);
			dst.SoundFallDown = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundFallDown);
			dst.SoundSeePlayer = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundSeePlayer);
			dst.StepSoundName = src.StepSoundName;
			dst.TutorialId = src.TutorialId;
			dst.TutorialPosition = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.TutorialPosition);
		}							
	
		/// <summary>
		/// Serializes the value in the SerializeWriter
		/// </summary>		
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for another type, and a null value fails
			// at the first member access. Callers must pass a non-null KingKongInternal, whereas
			// CloneMembers returns quietly in those cases.
			global::Platformer.Enemies.Specialism.KingKongInternal obj = (global::Platformer.Enemies.Specialism.KingKongInternal)value;
			// WriteRef is used for each object member and Write for strings, floats and ints.
			// Deserialize must mirror this with ReadRef, ReadString and Read<T> at the same
			// positions, or every later value is read from the wrong place.
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Animator);
			e.Write(obj.BlockChance);
			e.Write(obj.BlockAfterDamageChance);
			e.Write(obj.BlockTimeout);
			// BlocksCount and AttacksCount are ints placed between floats in the stream, so
			// Deserialize reads them with Read<int> to stay aligned.
			e.Write(obj.BlocksCount);
			e.Write(obj.AttacksCount);
			e.Write(obj.MeleeAttackOnRunСhance);
			e.Write(obj.MeleeAttackTimeoutMin);
			e.Write(obj.MeleeAttackTimeoutMax);
			e.Write(obj.CounterAttackСhance);
			e.Write(obj.Title);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Mesh2D>(obj.Shadow);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Healthbar);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.StarsPosition);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.IndicatorPosition);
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
			e.WriteRef<global::Platformer.Common.Sensors.SpawnedDamage>(obj.BonceDamage);
			e.WriteRef<global::Platformer.Common.Sensors.SpawnedDamage>(obj.AttackDamage);
			e.WriteRef<global::Platformer.Common.Sensors.SpawnedDamage>(obj.AttackDamage1);
			e.Write(obj.RangedAngle);
			e.Write(obj.RangedRange);
			e.Write(obj.RangedMinRange);
			e.Write(obj.MeleeRange);
			e.Write(obj.VisionRange);
			e.Write(obj.HearingRange);
			// RunVelocity and WalkVelocity pass null in the header, unlike the range members just
			// before them, which carry values such as 100f and 400f.
			e.Write(obj.RunVelocity);
			e.Write(obj.WalkVelocity);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.SoundDie);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.SoundFallDown);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.SoundSeePlayer);
			e.Write(obj.StepSoundName);
			e.Write(obj.TutorialId);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.TutorialPosition);
		}		

		/// <summary>
		/// Deserializes the value in the SerializeReader
		/// </summary>		
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Deserialize fills an existing object, such as one from Instanciate, rather than
			// creating one. It reads members strictly in the order Serialize wrote them.
			global::Platformer.Enemies.Specialism.KingKongInternal obj = (global::Platformer.Enemies.Specialism.KingKongInternal)value;
			obj.Animator = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			// Read<float> here pairs with Write of a float at the same position in Serialize; a
			// type mismatch at any step shifts all the reads that follow.
			obj.BlockChance = e.Read<float>();
			obj.BlockAfterDamageChance = e.Read<float>();
			obj.BlockTimeout = e.Read<float>();
			obj.BlocksCount = e.Read<int>();
			obj.AttacksCount = e.Read<int>();
			obj.MeleeAttackOnRunСhance = e.Read<float>();
			obj.MeleeAttackTimeoutMin = e.Read<float>();
			obj.MeleeAttackTimeoutMax = e.Read<float>();
			obj.CounterAttackСhance = e.Read<float>();
			obj.Title = e.ReadString();
			obj.Shadow = e.ReadRef<global::RenriNex.Objects.Models.Entities.Mesh2D>();
			obj.Healthbar = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.StarsPosition = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.IndicatorPosition = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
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
			// Three SpawnedDamage references are read in a row, matching the three WriteRef calls
			// in Serialize.
			obj.BonceDamage = e.ReadRef<global::Platformer.Common.Sensors.SpawnedDamage>();
			obj.AttackDamage = e.ReadRef<global::Platformer.Common.Sensors.SpawnedDamage>();
			obj.AttackDamage1 = e.ReadRef<global::Platformer.Common.Sensors.SpawnedDamage>();
			obj.RangedAngle = e.Read<float>();
			obj.RangedRange = e.Read<float>();
			obj.RangedMinRange = e.Read<float>();
			obj.MeleeRange = e.Read<float>();
			obj.VisionRange = e.Read<float>();
			obj.HearingRange = e.Read<float>();
			obj.RunVelocity = e.Read<float>();
			obj.WalkVelocity = e.Read<float>();
			obj.SoundDie = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.SoundFallDown = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.SoundSeePlayer = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.StepSoundName = e.ReadString();
			obj.TutorialId = e.ReadString();
			// TutorialPosition is last in the header, clone, write and read lists alike, so the
			// read sequence ends here, matching the final WriteRef in Serialize.
			obj.TutorialPosition = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
		}	
    }
}
#pragma warning restore 108
#pragma warning restore 114
