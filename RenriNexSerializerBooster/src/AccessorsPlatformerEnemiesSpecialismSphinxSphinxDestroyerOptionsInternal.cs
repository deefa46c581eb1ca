/*
 * Lets the ReflectionAccessors base read and write five properties of
 * SphinxDestroyerOptionsInternal by name: three VisualObject references, a Single radius and a
 * string id. The constructor registers a getter and a setter for each property. Each delegate
 * casts the untyped instance with as and casts the value explicitly before touching the property.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticReflection;

	public class AccessorsPlatformerEnemiesSpecialismSphinxSphinxDestroyerOptionsInternal : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxDestroyerOptionsInternal()
		{
			AddAccessor("Ammo", GetAmmo, SetAmmo);
			AddAccessor("SoundAmmoBoom", GetSoundAmmoBoom, SetSoundAmmoBoom);
			AddAccessor("SensorRadius", GetSensorRadius, SetSensorRadius);
			AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
			AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
		}
		
		private object GetAmmo( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).Ammo;
		}

		/// <summary>
		/// This is a reference cast, so null and any object deriving from VisualObject pass, and
		/// anything else throws InvalidCastException.
		/// </summary>
		private void SetAmmo( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).Ammo = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		private object GetSoundAmmoBoom( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).SoundAmmoBoom;
		}

		private void SetSoundAmmoBoom( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).SoundAmmoBoom = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		/// <summary>
		/// The getter boxes the Single, so callers receive an object that unboxes only to float.
		/// </summary>
		private object GetSensorRadius( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).SensorRadius;
		}

		/// <summary>
		/// Unboxing requires the exact type: a boxed float 2.5f is accepted, a boxed double 2.5 or
		/// int 2 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetSensorRadius( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).SensorRadius = (Single)value;
		}
		private object GetTutorialId( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).TutorialId;
		}

		private void SetTutorialId( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).TutorialId = (string)value;
		}
		private object GetTutorialPosition( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).TutorialPosition;
		}

		private void SetTutorialPosition( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal ).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
	}
}
