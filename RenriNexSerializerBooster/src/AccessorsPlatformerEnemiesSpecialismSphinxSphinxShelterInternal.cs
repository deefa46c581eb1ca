/*
 * Gives the ReflectionAccessors base named get and set access to six properties of
 * SphinxShelterInternal: two VisualObject references, a tutorial id string and three Single
 * bounds. The getters cast the instance with as, so a wrong or null instance shows up as
 * NullReferenceException on the property read. The setters unbox or cast the value to the declared
 * type.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticReflection;

	public class AccessorsPlatformerEnemiesSpecialismSphinxSphinxShelterInternal : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxShelterInternal()
		{
			AddAccessor("Animator", GetAnimator, SetAnimator);
			AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
			AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
			// Registration binds names to methods without reading any instance, so constructing
			// this class needs no SphinxShelterInternal object.
			AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
			AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
			AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
		}
		
		private object GetAnimator( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).Animator;
		}

		/// <summary>
		/// A value whose type does not derive from VisualObject throws InvalidCastException here,
		/// while null is passed straight to the property.
		/// </summary>
		private void SetAnimator( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		private object GetTutorialId( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).TutorialId;
		}

		private void SetTutorialId( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).TutorialId = (string)value;
		}
		private object GetTutorialPosition( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).TutorialPosition;
		}

		private void SetTutorialPosition( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		private object GetFixtureTopBound( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).FixtureTopBound;
		}

		/// <summary>
		/// FixtureTopBound, FixtureBottomBound and FixtureR are set independently, and nothing here
		/// keeps the top bound above the bottom or FixtureR positive, so any such rule belongs to
		/// the caller.
		/// </summary>
		private void SetFixtureTopBound( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).FixtureTopBound = (Single)value;
		}
		private object GetFixtureBottomBound( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).FixtureBottomBound;
		}

		private void SetFixtureBottomBound( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).FixtureBottomBound = (Single)value;
		}
		private object GetFixtureR( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).FixtureR;
		}

		private void SetFixtureR( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxShelterInternal ).FixtureR = (Single)value;
		}
	}
}
