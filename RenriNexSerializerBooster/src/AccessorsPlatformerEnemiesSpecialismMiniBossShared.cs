/*
 * Lets code that holds only an object and a string key read and write the listed members of a
 * MiniBossShared. The constructor registers each member's key, getter and setter with the
 * ReflectionAccessors base. Getters convert the instance with as. Setters cast the value to the
 * member's type, so wrong value types throw InvalidCastException.
 */
using System;
using RenriNex.Common.MathUtils.Transform;
using RenriNex.Engine.Input;
using RenriNex.Engine.Loading;
using RenriNex.Engine.Loading.Loaders;
using RenriNex.Engine.Save;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using Platformer.Common.Powerups.Enhancement;
using Platformer.Common.Sensors;
using Platformer.Enemies;
using Platformer.Enemies.Specialism;
using Platformer.Environment.Components.Impacts;
using Platformer.Environment.Containers;
using Platformer.Extensions;
using StandartBehaviors.Others;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerEnemiesSpecialismMiniBossShared : ReflectionAccessors
	{
		/// <summary>
		/// Registration happens only in the constructor, so every pair exists once the instance
		/// does.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismMiniBossShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions );
			AddAccessor("Deactivated", GetDeactivated, SetDeactivated );
			AddAccessor("AIMode", GetAIMode, SetAIMode );
			AddAccessor("Skin", GetSkin, SetSkin );
			AddAccessor("SpawnPointsTags", GetSpawnPointsTags, SetSpawnPointsTags );
			AddAccessor("SpawnTimer", GetSpawnTimer, SetSpawnTimer );
			AddAccessor("SpawnCount", GetSpawnCount, SetSpawnCount );
			AddAccessor("UseDefeatedState", GetUseDefeatedState, SetUseDefeatedState );
		}

		object GetInternalOptions(object instance)
		{
			return (instance as MiniBossShared).InternalOptions;
		}
		
		/// <summary>
		/// InternalOptions holds a MiniBossInternal, whose own members are reached through the
		/// accessor class for that type. A null value is accepted by the cast.
		/// </summary>
		void SetInternalOptions(object instance, object value)
		{
			(instance as MiniBossShared).InternalOptions = (MiniBossInternal)value;
		}
		object GetDeactivated(object instance)
		{
			return (instance as MiniBossShared).Deactivated;
		}
		
		void SetDeactivated(object instance, object value)
		{
			(instance as MiniBossShared).Deactivated = (System.Boolean)value;
		}
		object GetAIMode(object instance)
		{
			return (instance as MiniBossShared).AIMode;
		}
		
		/// <summary>
		/// The value is cast to EnemyAIMode; a string holding a mode name is not parsed and throws
		/// InvalidCastException.
		/// </summary>
		void SetAIMode(object instance, object value)
		{
			(instance as MiniBossShared).AIMode = (EnemyAIMode)value;
		}
		object GetSkin(object instance)
		{
			return (instance as MiniBossShared).Skin;
		}
		
		void SetSkin(object instance, object value)
		{
			(instance as MiniBossShared).Skin = (System.String)value;
		}
		object GetSpawnPointsTags(object instance)
		{
			return (instance as MiniBossShared).SpawnPointsTags;
		}
		
		/// <summary>
		/// The cast keeps the same array object. A List&lt;string&gt;, or an object[] that holds
		/// only strings, throws InvalidCastException.
		/// </summary>
		void SetSpawnPointsTags(object instance, object value)
		{
			(instance as MiniBossShared).SpawnPointsTags = (System.String[])value;
		}
		object GetSpawnTimer(object instance)
		{
			return (instance as MiniBossShared).SpawnTimer;
		}
		
		void SetSpawnTimer(object instance, object value)
		{
			(instance as MiniBossShared).SpawnTimer = (System.Single)value;
		}
		object GetSpawnCount(object instance)
		{
			return (instance as MiniBossShared).SpawnCount;
		}
		
		/// <summary>
		/// Only a boxed int unboxes here, so a boxed long or a boxed float throws.
		/// </summary>
		void SetSpawnCount(object instance, object value)
		{
			(instance as MiniBossShared).SpawnCount = (System.Int32)value;
		}
		object GetUseDefeatedState(object instance)
		{
			return (instance as MiniBossShared).UseDefeatedState;
		}
		
		void SetUseDefeatedState(object instance, object value)
		{
			(instance as MiniBossShared).UseDefeatedState = (System.Boolean)value;
		}
	}
}
