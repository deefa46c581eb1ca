/*
 * Maps six properties of SphinxDestroyerOptionsShared to named accessors in the
 * ReflectionAccessors base: a nested SphinxDestroyerOptionsInternal, a Boolean flag, a string and
 * three Single values. Getters cast the instance with as and return the value boxed as object.
 * Setters cast the value back to the property's declared type, so Boolean and Single values must
 * arrive boxed as exactly those types.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticReflection;

	public class AccessorsPlatformerEnemiesSpecialismSphinxSphinxDestroyerOptionsShared : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxDestroyerOptionsShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor("Enabled", GetEnabled, SetEnabled);
			AddAccessor("Ice", GetIce, SetIce);
			AddAccessor("Amplitude", GetAmplitude, SetAmplitude);
			AddAccessor("Duration", GetDuration, SetDuration);
			AddAccessor("RotationVelocity", GetRotationVelocity, SetRotationVelocity);
		}
		
		/// <summary>
		/// Returns the nested options object, which is the kind of instance the
		/// SphinxDestroyerOptionsInternal accessors in this document expect, so this result can be
		/// passed on as the instance argument to those accessors.
		/// </summary>
		private object GetInternalOptions( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).InternalOptions;
		}

		private void SetInternalOptions( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).InternalOptions = (Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsInternal)value;
		}
		private object GetEnabled( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Enabled;
		}

		/// <summary>
		/// The (Boolean)value unbox throws NullReferenceException for null and InvalidCastException
		/// for anything other than a boxed bool, such as the string "true".
		/// </summary>
		private void SetEnabled( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Enabled = (Boolean)value;
		}
		private object GetIce( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Ice;
		}

		private void SetIce( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Ice = (string)value;
		}
		private object GetAmplitude( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Amplitude;
		}

		/// <summary>
		/// Amplitude, Duration and RotationVelocity all need a boxed float, so a boxed double 0.5
		/// must be converted to 0.5f before it reaches these setters.
		/// </summary>
		private void SetAmplitude( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Amplitude = (Single)value;
		}
		private object GetDuration( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Duration;
		}

		private void SetDuration( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).Duration = (Single)value;
		}
		private object GetRotationVelocity( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).RotationVelocity;
		}

		private void SetRotationVelocity( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.Sphinx.SphinxDestroyerOptionsShared ).RotationVelocity = (Single)value;
		}
	}
}
