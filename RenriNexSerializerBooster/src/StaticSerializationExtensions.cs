using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using StandartBehaviors.Strongmen.PowerUps;
using StandartBehaviors.Strongmen.Player;
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Saves, loads and deep-copies SuperpowerBehaviorSharedOption, whose only stored member is its
	/// InternalOptions reference.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsSuperpowerBehaviorSharedOption : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Returns a blank instance that Deserialize then fills; no fields are set here.
		/// </summary>
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption", typeof(StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption), null);
		}
		/// <summary>
		/// A null value gives back null. Otherwise a fresh instance is filled through CloneMembers,
		/// so Clone and CloneMembers share one copy path.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption p = new StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption();
			this.CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// The source and target are tried with 'as' rather than cast, so a wrong type makes
			// the method a no-op instead of throwing.
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption p = source as StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption;
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption x = target as StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			// The source-to-copy mapping is recorded before InternalOptions is cloned, so a
			// reference that leads back to this source resolves to x instead of starting a second
			// copy.
			e.RegisterClone(source, x);
			x.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption>(p.InternalOptions);
		}
		/// <summary>
		/// The cast throws InvalidCastException when value is not this type, and a null value fails
		/// on the member access. Callers must pass a non-null object of this type.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption p = (StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption)value;
			e.WriteRef<StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption>(p.InternalOptions);
		}
		/// <summary>
		/// The value is an existing instance, usually one from Instanciate, and it is filled in
		/// place. The one reference is read back in the slot that Serialize wrote it.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			((StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorSharedOption)value).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption>();
		}
	}
	/// <summary>
	/// Handles SuperpowerBehaviorInternalOption: three floats and two scene object references, kept
	/// in the same fixed order across all methods.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsSuperpowerBehaviorInternalOption : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The header lists each stored field with its type name and runtime type. These
			// strings match the typeof argument beside them, and the list follows the same order
			// as Serialize.
			e.AddProperty("Timeout", "System.Single", typeof(float), null);
			e.AddProperty("SpeedMultiply", "System.Single", typeof(float), null);
			e.AddProperty("AnimationsContatainerObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption p = new StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption();
			this.CloneMembers(value, p, e);
			return p;
		}
		/// <summary>
		/// Returns quietly, copying nothing, when either argument is null or of another type; the
		/// target is left as it was.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption p = source as StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption;
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption x = target as StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			// Registering the target before any member is cloned lets CloneRef hand back this same
			// copy if the graph leads back to the source, so cycles end and shared references stay
			// shared.
			e.RegisterClone(source, x);
			x.Timeout = p.Timeout;
			x.SpeedMultiply = p.SpeedMultiply;
			x.AnimationsContatainerObject = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.AnimationsContatainerObject);
			x.SensorRadius = p.SensorRadius;
			x.SoundSource = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSource);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption p = (StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption)value;
			// The write order here must match the read order in Deserialize exactly: float, float,
			// reference, float, reference. Swapping Timeout and SensorRadius would still load
			// without error, because both are floats, but the two values would come back
			// exchanged.
			e.Write(p.Timeout);
			e.Write(p.SpeedMultiply);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.AnimationsContatainerObject);
			e.Write(p.SensorRadius);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSource);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption p = (StandartBehaviors.Strongmen.PowerUps.SuperpowerBehaviorInternalOption)value;
			// Reads must follow the sequence written by Serialize, since the reader keeps no field
			// names here; adding a field means adding it at the same position in Serialize,
			// Deserialize, CloneMembers and SerializeHeader.
			p.Timeout = e.Read<float>();
			p.SpeedMultiply = e.Read<float>();
			p.AnimationsContatainerObject = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			p.SensorRadius = e.Read<float>();
			p.SoundSource = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
		}
	}
	/// <summary>
	/// Handles MagnetBehavior: two flags around an ObjectScreenMover reference.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsMagnetBehavior : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.PowerUps.MagnetBehavior();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
			e.AddProperty("Mover", "StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover", typeof(StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover), null);
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			StandartBehaviors.Strongmen.PowerUps.MagnetBehavior p = new StandartBehaviors.Strongmen.PowerUps.MagnetBehavior();
			this.CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehavior p = source as StandartBehaviors.Strongmen.PowerUps.MagnetBehavior;
			StandartBehaviors.Strongmen.PowerUps.MagnetBehavior x = target as StandartBehaviors.Strongmen.PowerUps.MagnetBehavior;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			e.RegisterClone(source, x);
			// Bool and float members are copied by value. Object members go through CloneRef, so
			// they are deep-copied or mapped to a copy already made in this pass.
			x.Loaded = p.Loaded;
			x.Mover = e.CloneRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>(p.Mover);
			x.Enabled = p.Enabled;
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehavior p = (StandartBehaviors.Strongmen.PowerUps.MagnetBehavior)value;
			// Loaded and Enabled are both bools. If only one side's order changes, the two flags
			// come back swapped with no error.
			e.Write(p.Loaded);
			e.WriteRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>(p.Mover);
			e.Write(p.Enabled);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehavior p = (StandartBehaviors.Strongmen.PowerUps.MagnetBehavior)value;
			p.Loaded = e.Read<bool>();
			p.Mover = e.ReadRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>();
			p.Enabled = e.Read<bool>();
		}
	}
	/// <summary>
	/// Handles MagnetBehaviorSharedOption, which holds only the InternalOptions reference.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsMagnetBehaviorSharedOption : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption", typeof(StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption), null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption p = new StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption();
			this.CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption p = source as StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption;
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption x = target as StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			e.RegisterClone(source, x);
			x.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption>(p.InternalOptions);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption p = (StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption)value;
			e.WriteRef<StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption>(p.InternalOptions);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			((StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorSharedOption)value).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption>();
		}
	}
	/// <summary>
	/// Handles MagnetBehaviorInternalOption. Its layout matches the superpower options except that
	/// Range sits in the second slot.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsMagnetBehaviorInternalOption : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Timeout", "System.Single", typeof(float), null);
			e.AddProperty("Range", "System.Single", typeof(float), null);
			e.AddProperty("AnimationsContatainerObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption p = new StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption();
			this.CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption p = source as StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption;
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption x = target as StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			e.RegisterClone(source, x);
			x.Timeout = p.Timeout;
			x.Range = p.Range;
			x.AnimationsContatainerObject = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.AnimationsContatainerObject);
			x.SensorRadius = p.SensorRadius;
			x.SoundSource = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSource);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption p = (StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption)value;
			// Fields are written as float, float, reference, float, reference, and Deserialize
			// reads them in the same order. Range and Timeout are both floats, so a reordering
			// would load silently with the values swapped.
			e.Write(p.Timeout);
			e.Write(p.Range);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.AnimationsContatainerObject);
			e.Write(p.SensorRadius);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSource);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption p = (StandartBehaviors.Strongmen.PowerUps.MagnetBehaviorInternalOption)value;
			p.Timeout = e.Read<float>();
			p.Range = e.Read<float>();
			p.AnimationsContatainerObject = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			p.SensorRadius = e.Read<float>();
			p.SoundSource = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
		}
	}
#if ABSENT_TARGETS
	/// <summary>
	/// Handles StrongmenSceneService. Its Player link is stored as a reference, so copies and loads
	/// point at the matching player object instead of a duplicate.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPlayerStrongmenSceneService : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Player.StrongmenSceneService();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Player", "StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior", typeof(StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior), null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			StandartBehaviors.Strongmen.Player.StrongmenSceneService p = new StandartBehaviors.Strongmen.Player.StrongmenSceneService();
			this.CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			StandartBehaviors.Strongmen.Player.StrongmenSceneService p = source as StandartBehaviors.Strongmen.Player.StrongmenSceneService;
			StandartBehaviors.Strongmen.Player.StrongmenSceneService x = target as StandartBehaviors.Strongmen.Player.StrongmenSceneService;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			e.RegisterClone(source, x);
			// The player is cloned through CloneRef, so if it is already being copied in this pass
			// the existing copy is reused.
			x.Player = e.CloneRef<StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior>(p.Player);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Player.StrongmenSceneService p = (StandartBehaviors.Strongmen.Player.StrongmenSceneService)value;
			e.WriteRef<StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior>(p.Player);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			((StandartBehaviors.Strongmen.Player.StrongmenSceneService)value).Player = e.ReadRef<StandartBehaviors.Strongmen.Player.PlayerArcadeBehavior>();
		}
	}
#endif
}
