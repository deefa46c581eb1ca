/*
 * Provides handlers for five types: two powerup internals, one animator and two shared wrappers.
 * Each handler creates an empty instance, describes the instance's stored members, copies it, and
 * writes or reads it. Every handler class keeps one member order in four places, SerializeHeader,
 * CloneMembers, Serialize and Deserialize, and a reader only recovers the values if it takes them
 * in exactly the order the writer produced them. Floats and strings are copied or written as plain
 * values, while VisualObject members and InternalOptions go through the CloneRef, WriteRef and
 * ReadRef calls of the argument objects. Deserialize fills an instance that already exists, such
 * as one returned by Instanciate, rather than creating one.
 */
using System;
using RenriNex.Engine.Interfaces;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.Interfaces;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Interfaces;
using RenriNex.Objects.Models.Abstracts;
using PrefabEditor.Clients;
using Platformer.Powerups;
using Platformer.Powerups;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Graphics.Character;
using Platformer.Graphics.Level;
using Platformer.Graphics.Level.Background;
using Platformer.Graphics.Level.Tilemap.Abstract.CollisionCalc.Fast.Collide;
using Platformer.Sound;
using Platformer.UI;
using Platformer.Powerups.Abstract;
using Platformer.Players.Interfaces;
using Platformer.Monsters;
using FarseerPhysics.Dynamics;
using Platformer.Bosses;
using Platformer.Powerups;
using Platformer.Graphics.Level.Tilemap.Abstract;
using Platformer.GameController;
using RenriNex.Objects.Models.Abstracts.VisualTree;
using Ivan.Models.ColumnVisual;
using Ivan.Models.Background.CloudsVisual;
using Ivan.Others.CurtainVisual;
using Ivan.Models.CityVisual;
using Ivan.Models.SkyBackground;
using Ivan.Models.Background;
using Ivan.Models.IvanVisual;
using Ivan.Models.UrwaskVisual.Slot;
using Ivan.Models.UrwaskVisual;
using Ivan.Models.Mouths;
using GameController;
using Ivan.Models.MainBuilding;
using Ivan.Models.NpcVisual;
using Ivan.Others.PausePanelVisual;
using Ivan.Models.Tramplin;
using Ivan.Models.UrwaskVisual.Explosion;
using Ivan.Others;
using Ivan.Others.RoomVisual;
using Ivan.Models.Generators;
using Ivan.Models.Generators.GeneratorVisual;
using TorneVio.Structure.ClientsAssembly.Client;
using TorneVio.Structure.UniverseAssembly.House.Models;
using TorneVio.Structure.ConsoleTestAssembly;
using TorneVio.Structure.UniverseAssembly.House.Models.Universe;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Field;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Field.Loco;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Field.EnemyAI;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Field.Loco.SmoothAlgo;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.MiniMap;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundSupport.Factory;
using StandartBehaviors.Grid;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Magnet;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundSupport;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Field.Loco.Flight;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.StockImages;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.StackWindows;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.Ladders;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.Townhalls;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.Walls;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.Walls.HomeWalls;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.Borders;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundTemplates.MultiAssets;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Magnet.Extractors;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Base.Background.BackgroundSupport.BackgroundSpawn;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Reward;
using TorneVio.Structure.UniverseAssembly.House.Models.Hero;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Magnet.Extractors.ExtractorsConfiguration;
using TorneVio.Structure.UniverseAssembly.House.Models.Hero.Mouse;
using TorneVio.Structure.UniverseAssembly.House.Models.Hero.HatController;
using TorneVio.Structure.UniverseAssembly.House.Models.Hero.FoodController;
using TorneVio.Structure.UniverseAssembly.House.Models.MultiCamp.Magnet.Shop;
using TorneVio.Structure.UniverseAssembly.House.Models.Awards;
using TorneVio.Structure.UniverseAssembly.House.Models.Shop;
using TorneVio.Structure.ShellAssembly;
using TorneVio.Structure.ClientsAssembly.Collections;
using Platformer.Decoration;
using Platformer.Objects.Models;
using Platformer.Monsters.Bosses.Object;

namespace RenriNex.SerializerBooster
{
	#region Platformer.Powerups.HealthPotionInternal
	/// <summary>
	/// Handler for HealthPotionInternal, whose five members are a VisualObject reference, two
	/// floats, a string and a second VisualObject reference, in that order.
	/// </summary>
	public class ExtensionSerializerPlatformerPowerupsHealthPotionInternal
		: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a fresh object holding whatever its parameterless constructor sets, ready for
		/// Deserialize to overwrite its members.
		/// </summary>
		public object Instanciate()
		{
			return new Platformer.Powerups.HealthPotionInternal();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each AddProperty call gives the member name, the full type name as text, the Type
			// and a final null; the five calls follow the same order that Serialize writes and
			// Deserialize reads.
			e.AddProperty("Animator", @"RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorRadius", @"System.Single", typeof (float), null);
			e.AddProperty("HealthValue", @"System.Single", typeof (float), null);
			e.AddProperty("TutorialId", @"System.String", typeof (string), null);
			e.AddProperty("TutorialPosition", @"RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);

		}

		/// <summary>
		/// A null value gives null without creating anything; otherwise a new target is built here
		/// and CloneMembers copies into it, so the result is a different object from value.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var target = new Platformer.Powerups.HealthPotionInternal();
			CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Both arguments are converted with as, so a source or target of another type makes the
		/// method return quietly without registering or copying anything, and the target keeps its
		/// constructed values.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as Platformer.Powerups.HealthPotionInternal;
			var _target = target as Platformer.Powerups.HealthPotionInternal;

			if(_source == null) return;
			if(_target == null) return;

			// The pairing of source and new target is recorded in e before the reference members
			// are cloned, so it is already there while Animator and TutorialPosition pass through
			// CloneRef.
			e.RegisterClone(source, _target);
			_target.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Animator) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			// SensorRadius and HealthValue are floats and are copied directly; TutorialId shares
			// the same string instance, which is harmless because .NET strings are immutable.
			_target.SensorRadius = _source.SensorRadius /*value System.Single*/;
			_target.HealthValue = _source.HealthValue /*value System.Single*/;
			_target.TutorialId = _source.TutorialId /*value System.String*/;
			_target.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.TutorialPosition) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
		}
		/// <summary>
		/// The hard cast throws InvalidCastException for an object of another type, and a null
		/// value passes the cast but then throws NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var p = (Platformer.Powerups.HealthPotionInternal)value;
			// Write order is Animator, SensorRadius, HealthValue, TutorialId, TutorialPosition; a
			// new member has to go in at the same position in SerializeHeader, CloneMembers and
			// Deserialize, or every read after it takes a value meant for another member.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Animator) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			e.Write(p.SensorRadius) /*value System.Single*/;
			e.Write(p.HealthValue) /*value System.Single*/;
			e.Write(p.TutorialId) /*value System.String*/;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.TutorialPosition) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
		}

		/// <summary>
		/// value must already be a HealthPotionInternal; its members are overwritten in place and
		/// nothing is returned, so the caller keeps using the object it passed in.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var p = (Platformer.Powerups.HealthPotionInternal)value;
			p.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>() /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			// Read<float> is used for both floats and ReadString for TutorialId, matching the
			// Write overloads that the member types select in Serialize.
			p.SensorRadius = e.Read<float>() /*value System.Single*/;
			p.HealthValue = e.Read<float>() /*value System.Single*/;
			p.TutorialId = e.ReadString() /*value System.String*/;
			p.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>() /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
		}


	}
	#endregion

	#region Platformer.Powerups.HealthPotionAnimator
	/// <summary>
	/// Handler for HealthPotionAnimator, whose two members Idle and Pickup are both strings, so no
	/// reference calls are involved anywhere in it.
	/// </summary>
	public class ExtensionSerializerPlatformerPowerupsHealthPotionAnimator
		: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Platformer.Powerups.HealthPotionAnimator();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Idle", @"System.String", typeof (string), null);
			e.AddProperty("Pickup", @"System.String", typeof (string), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var target = new Platformer.Powerups.HealthPotionAnimator();
			CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Same quiet return as the other CloneMembers methods when either argument is not a
		/// HealthPotionAnimator.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as Platformer.Powerups.HealthPotionAnimator;
			var _target = target as Platformer.Powerups.HealthPotionAnimator;

			if(_source == null) return;
			if(_target == null) return;

			// Registration still happens even though no member here goes through CloneRef, so this
			// source and its copy are recorded in e just as for the other types.
			e.RegisterClone(source, _target);
			_target.Idle = _source.Idle /*value System.String*/;
			_target.Pickup = _source.Pickup /*value System.String*/;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var p = (Platformer.Powerups.HealthPotionAnimator)value;
			// Idle is written before Pickup and read back in that order; swapping the order on
			// only one side would exchange the two strings on load.
			e.Write(p.Idle) /*value System.String*/;
			e.Write(p.Pickup) /*value System.String*/;
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var p = (Platformer.Powerups.HealthPotionAnimator)value;
			p.Idle = e.ReadString() /*value System.String*/;
			p.Pickup = e.ReadString() /*value System.String*/;
		}


	}
	#endregion

	#region Platformer.Powerups.CoinShared
	/// <summary>
	/// Handler for CoinShared, whose only stored member is InternalOptions, a reference to a
	/// CoinInternal object.
	/// </summary>
	public class ExtensionSerializerPlatformerPowerupsCoinShared
		: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Platformer.Powerups.CoinShared();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", @"Platformer.Powerups.CoinInternal", typeof (Platformer.Powerups.CoinInternal), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			// As in the other Clone methods, null in gives null out and no target is created.
			if (value == null) return null;
			var target = new Platformer.Powerups.CoinShared();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as Platformer.Powerups.CoinShared;
			var _target = target as Platformer.Powerups.CoinShared;

			if(_source == null) return;
			if(_target == null) return;

			// InternalOptions is reached through a cast to PrefabBehaviorOptions<CoinInternal> on
			// both source and target, so the member of that base type is the one read and
			// assigned, and the CoinInternal object passes through CloneRef after the pairing is
			// registered.
			e.RegisterClone(source, _target);
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Powerups.CoinInternal>)_target).InternalOptions = e.CloneRef<Platformer.Powerups.CoinInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Powerups.CoinInternal>)_source).InternalOptions) /*ref Platformer.Powerups.CoinInternal*/;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var p = (Platformer.Powerups.CoinShared)value;
			// Only the reference is written here through WriteRef; the members of CoinInternal are
			// listed in the CoinInternal handler below, not in this one.
			e.WriteRef<Platformer.Powerups.CoinInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Powerups.CoinInternal>)p).InternalOptions) /*ref Platformer.Powerups.CoinInternal*/;
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The same base-type cast is used for the assignment, so the reference returned by
			// ReadRef lands in PrefabBehaviorOptions<CoinInternal>.InternalOptions.
			var p = (Platformer.Powerups.CoinShared)value;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Powerups.CoinInternal>)p).InternalOptions = e.ReadRef<Platformer.Powerups.CoinInternal>() /*ref Platformer.Powerups.CoinInternal*/;
		}


	}
	#endregion

	#region Platformer.Powerups.CoinInternal
	/// <summary>
	/// Handler for CoinInternal, whose members are three VisualObject references, then a float, a
	/// string and a fourth VisualObject reference.
	/// </summary>
	public class ExtensionSerializerPlatformerPowerupsCoinInternal
		: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Platformer.Powerups.CoinInternal();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Animator, SoundSpawn and SoundPicked come first, so the six header entries here line
			// up one for one with the six writes in Serialize.
			e.AddProperty("Animator", @"RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSpawn", @"RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundPicked", @"RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorRadius", @"System.Single", typeof (float), null);
			e.AddProperty("TutorialId", @"System.String", typeof (string), null);
			e.AddProperty("TutorialPosition", @"RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			// A new CoinInternal is made before any member is copied, so CloneMembers always
			// receives a target of the right type from this path.
			var target = new Platformer.Powerups.CoinInternal();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as Platformer.Powerups.CoinInternal;
			var _target = target as Platformer.Powerups.CoinInternal;

			if(_source == null) return;
			if(_target == null) return;

			// Registering first means the pairing already exists while the four VisualObject
			// members below are cloned by reference.
			e.RegisterClone(source, _target);
			_target.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Animator) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			_target.SoundSpawn = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.SoundSpawn) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			_target.SoundPicked = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.SoundPicked) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			// Only SensorRadius and TutorialId are copied directly; the other four members each go
			// through CloneRef.
			_target.SensorRadius = _source.SensorRadius /*value System.Single*/;
			_target.TutorialId = _source.TutorialId /*value System.String*/;
			_target.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.TutorialPosition) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var p = (Platformer.Powerups.CoinInternal)value;
			// The three leading references are written one after another before the float, so
			// Deserialize must call ReadRef three times before Read<float> to stay aligned.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Animator) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.SoundSpawn) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.SoundPicked) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			e.Write(p.SensorRadius) /*value System.Single*/;
			e.Write(p.TutorialId) /*value System.String*/;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.TutorialPosition) /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
		}

		/// <summary>
		/// Reads mirror the six writes in Serialize exactly; dropping or reordering one shifts
		/// every value that follows it.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var p = (Platformer.Powerups.CoinInternal)value;
			p.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>() /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			p.SoundSpawn = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>() /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			p.SoundPicked = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>() /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
			p.SensorRadius = e.Read<float>() /*value System.Single*/;
			p.TutorialId = e.ReadString() /*value System.String*/;
			p.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>() /*ref RenriNex.Objects.Models.Abstracts.VisualObject*/;
		}


	}
	#endregion

	#region Platformer.Players.PlayerShared
	/// <summary>
	/// Handler for PlayerShared, built like the CoinShared handler but with PlayerInternal as the
	/// type argument of PrefabBehaviorOptions and of every reference call.
	/// </summary>
	public class ExtensionSerializerPlatformerPlayersPlayerShared
		: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Platformer.Players.PlayerShared();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", @"Platformer.Players.PlayerInternal", typeof (Platformer.Players.PlayerInternal), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out; otherwise a new PlayerShared is filled by CloneMembers and
			// returned.
			if (value == null) return null;
			var target = new Platformer.Players.PlayerShared();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as Platformer.Players.PlayerShared;
			var _target = target as Platformer.Players.PlayerShared;

			if(_source == null) return;
			if(_target == null) return;

			// After the pairing is registered, the single InternalOptions reference is cloned with
			// CloneRef<PlayerInternal> and assigned through the
			// PrefabBehaviorOptions<PlayerInternal> cast on both sides.
			e.RegisterClone(source, _target);
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Players.PlayerInternal>)_target).InternalOptions = e.CloneRef<Platformer.Players.PlayerInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Players.PlayerInternal>)_source).InternalOptions) /*ref Platformer.Players.PlayerInternal*/;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var p = (Platformer.Players.PlayerShared)value;
			// One WriteRef call is the whole stream for this type, so Deserialize makes exactly
			// one matching ReadRef call.
			e.WriteRef<Platformer.Players.PlayerInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Players.PlayerInternal>)p).InternalOptions) /*ref Platformer.Players.PlayerInternal*/;
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The reference read back is assigned through the same base-type cast used when
			// writing, restoring InternalOptions on the existing PlayerShared passed in as value.
			var p = (Platformer.Players.PlayerShared)value;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Players.PlayerInternal>)p).InternalOptions = e.ReadRef<Platformer.Players.PlayerInternal>() /*ref Platformer.Players.PlayerInternal*/;
		}


	}
	#endregion

}
