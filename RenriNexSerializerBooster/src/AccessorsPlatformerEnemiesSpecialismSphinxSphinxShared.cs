/*
 * Registers ten named accessors over SphinxShared so the ReflectionAccessors base can get and set
 * its properties through object-typed delegates. The values include a nested SphinxInternal, two
 * Boolean flags, an EnemyAIMode enum, two Dummy values, a string, a string array, a Single timer
 * and an Int32 count. Each getter casts the instance with as and boxes value-type results. Each
 * setter casts the object back to the property type, so value types must arrive boxed and
 * non-null.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticReflection;

	public class AccessorsPlatformerEnemiesSpecialismSphinxSphinxShared : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor("Deactivated", GetDeactivated, SetDeactivated);
			AddAccessor("AIMode", GetAIMode, SetAIMode);
			AddAccessor("ParticlesInhalation", GetParticlesInhalation, SetParticlesInhalation);
			AddAccessor("ParticlesExhalation", GetParticlesExhalation, SetParticlesExhalation);
			AddAccessor("Skin", GetSkin, SetSkin);
			AddAccessor("SpawnPointsTags", GetSpawnPointsTags, SetSpawnPointsTags);
			AddAccessor("SpawnTimer", GetSpawnTimer, SetSpawnTimer);
			AddAccessor("SpawnCount", GetSpawnCount, SetSpawnCount);
			AddAccessor("UseDefeatedState", GetUseDefeatedState, SetUseDefeatedState);
		}
		
		private object GetInternalOptions( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).InternalOptions;
		}

		private void SetInternalOptions( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).InternalOptions = (Platformer.Enemies.Specialism.Sphinx.SphinxInternal)value;
		}
		private object GetDeactivated( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).Deactivated;
		}

		private void SetDeactivated( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).Deactivated = (Boolean)value;
		}
		private object GetAIMode( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).AIMode;
		}

		/// <summary>
		/// Unboxing to the enum needs a boxed EnemyAIMode value; null throws
		/// NullReferenceException, and a string holding a mode name is not parsed but throws
		/// InvalidCastException.
		/// </summary>
		private void SetAIMode( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).AIMode = (Platformer.Enemies.EnemyAIMode)value;
		}
		private object GetParticlesInhalation( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).ParticlesInhalation;
		}

		private void SetParticlesInhalation( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).ParticlesInhalation = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		private object GetParticlesExhalation( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).ParticlesExhalation;
		}

		private void SetParticlesExhalation( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).ParticlesExhalation = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		private object GetSkin( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).Skin;
		}

		private void SetSkin( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).Skin = (string)value;
		}
		/// <summary>
		/// Returns the array typed as object, so a caller that needs String[] must cast it back.
		/// </summary>
		private object GetSpawnPointsTags( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).SpawnPointsTags;
		}

		/// <summary>
		/// The cast passes the array reference on to the property; a List&lt;string&gt; or any
		/// other non-array collection throws InvalidCastException, while null is accepted.
		/// </summary>
		private void SetSpawnPointsTags( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).SpawnPointsTags = (String[])value;
		}
		private object GetSpawnTimer( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).SpawnTimer;
		}

		/// <summary>
		/// SpawnTimer needs a boxed float, so a timer of 1.5 must be passed as 1.5f and not as a
		/// double.
		/// </summary>
		private void SetSpawnTimer( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).SpawnTimer = (Single)value;
		}
		private object GetSpawnCount( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).SpawnCount;
		}

		/// <summary>
		/// The Int32 unbox rejects a boxed long or short even when the number fits, so a count of 3
		/// stored as 3L throws InvalidCastException.
		/// </summary>
		private void SetSpawnCount( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).SpawnCount = (Int32)value;
		}
		private object GetUseDefeatedState( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).UseDefeatedState;
		}

		private void SetUseDefeatedState( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShared ).UseDefeatedState = (Boolean)value;
		}
	}
}
