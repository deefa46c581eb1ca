/*
 * Exposes seven members of SceneSoundSettingsInternal by name as object-typed getters and setters.
 * Six are typed Dummy, including the three whose names end in Sound, and LandingSoundName is a
 * string. The constructor hands each name with its getter and setter to AddAccessor, and each
 * method casts its instance argument back with as.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesSceneSoundSettingsInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Each string given to AddAccessor matches the member name that its paired methods read
		/// and write, so the key a caller uses is that member's own name.
		/// </summary>
		public AccessorsPlatformerScenesSceneSoundSettingsInternal()
		{
			this.AddAccessor("SoundEventsDummy", this.GetSoundEventsDummy, this.SetSoundEventsDummy);
			this.AddAccessor("TerrainSoundsDummy", this.GetTerrainSoundsDummy, this.SetTerrainSoundsDummy);
			this.AddAccessor("PlatformSoundsDummy", this.GetPlatformSoundsDummy, this.SetPlatformSoundsDummy);
			this.AddAccessor("SlideWallSound", this.GetSlideWallSound, this.SetSlideWallSound);
			this.AddAccessor("GrabSound", this.GetGrabSound, this.SetGrabSound);
			this.AddAccessor("BeamIdleSound", this.GetBeamIdleSound, this.SetBeamIdleSound);
			this.AddAccessor("LandingSoundName", this.GetLandingSoundName, this.SetLandingSoundName);
		}
		
		/// <summary>
		/// A null instance, or one that is not a SceneSoundSettingsInternal, makes the as-cast give
		/// null, and the member access then throws NullReferenceException.
		/// </summary>
		private object GetSoundEventsDummy(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).SoundEventsDummy;
		}
		
		private void SetSoundEventsDummy(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).SoundEventsDummy = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetTerrainSoundsDummy(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).TerrainSoundsDummy;
		}
		
		private void SetTerrainSoundsDummy(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).TerrainSoundsDummy = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetPlatformSoundsDummy(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).PlatformSoundsDummy;
		}
		
		private void SetPlatformSoundsDummy(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).PlatformSoundsDummy = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetSlideWallSound(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).SlideWallSound;
		}
		
		/// <summary>
		/// SlideWallSound takes a Dummy like the three ...Dummy members. A non-null value must be a
		/// Dummy or derive from one, or the cast throws InvalidCastException.
		/// </summary>
		private void SetSlideWallSound(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).SlideWallSound = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetGrabSound(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).GrabSound;
		}
		
		private void SetGrabSound(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).GrabSound = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetBeamIdleSound(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).BeamIdleSound;
		}
		
		private void SetBeamIdleSound(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).BeamIdleSound = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetLandingSoundName(object instance)
		{
			return (instance as Platformer.Scenes.SceneSoundSettingsInternal).LandingSoundName;
		}
		
		/// <summary>
		/// Null passes the string cast and is stored, while a non-string value throws
		/// InvalidCastException.
		/// </summary>
		private void SetLandingSoundName(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSoundSettingsInternal).LandingSoundName = (string)value;
		}
	}
}
