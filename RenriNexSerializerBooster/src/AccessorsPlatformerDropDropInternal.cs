/*
 * Exposes ten properties of Platformer.Drop.DropInternal to the
 * RenriNex.Engine.StaticReflection.ReflectionAccessors base, so they can be read and written by
 * string key through untyped delegates. The constructor registers each key with two private
 * methods: a getter that takes the instance as object, and a setter that takes both the instance
 * and the value as object. Each getter returns the property as object. Each setter casts the
 * incoming value to the property's expected type before assigning it.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerDropDropInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Each key string is exactly the name of the property its pair accesses. The compiler does
        /// not link the two, so renaming a property on DropInternal leaves the key unchanged.
        /// </summary>
        public AccessorsPlatformerDropDropInternal()
        {
            AddAccessor("LootFolder",GetLootFolder,SetLootFolder);
            AddAccessor("Animator", GetAnimator, SetAnimator);
            AddAccessor("SoundSpawn", GetSoundSpawn, SetSoundSpawn);
            AddAccessor("SoundPicked", GetSoundPicked, SetSoundPicked);
            AddAccessor("SoundSpawnBronze", GetSoundSpawnBronze, SetSoundSpawnBronze);
            AddAccessor("SoundPickedBronze", GetSoundPickedBronze, SetSoundPickedBronze);
            AddAccessor("SensorRadius", GetSensorRadius, SetSensorRadius);
            AddAccessor("SensorHeight", GetSensorHeight, SetSensorHeight);
            AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
            AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);

        }

        /// <summary>
        /// Every getter here uses an as-cast. An instance that is null, or is not a DropInternal,
        /// becomes null, and the property read then throws NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        private object GetLootFolder(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).LootFolder;
        }
        /// <summary>
        /// Setters use a direct cast on the value. A null value passes for reference-typed
        /// properties such as this ResourceFolder. An object of another type throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetLootFolder(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).LootFolder = (RenriNex.Objects.Models.Resources.ResourceFolder)value;
        }

        private object GetAnimator(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).Animator;
        }
        /// <summary>
        /// Animator and all four sound properties take a VisualObject, so any object whose type
        /// derives from VisualObject is accepted.
        /// </summary>
        private void SetAnimator(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetSoundSpawn(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).SoundSpawn;
        }
        private void SetSoundSpawn(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).SoundSpawn = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetSoundPicked(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).SoundPicked;
        }
        private void SetSoundPicked(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).SoundPicked = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetSoundSpawnBronze(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).SoundSpawnBronze;
        }
        private void SetSoundSpawnBronze(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).SoundSpawnBronze = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetSoundPickedBronze(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).SoundPickedBronze;
        }
        private void SetSoundPickedBronze(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).SoundPickedBronze = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetSensorRadius(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).SensorRadius;
        }
        /// <summary>
        /// The cast is an unbox to float, which must match the boxed type exactly. A boxed 2.5f is
        /// stored as 2.5. A boxed double 2.5 or a boxed int 3 throws InvalidCastException, and a
        /// null value throws NullReferenceException.
        /// </summary>
        private void SetSensorRadius(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).SensorRadius = (float)value;
        }

        private object GetSensorHeight(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).SensorHeight;
        }
        /// <summary>
        /// SensorHeight uses the same exact float unboxing as SensorRadius, so a number held as a
        /// double must be converted to float first.
        /// </summary>
        private void SetSensorHeight(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).SensorHeight = (float)value;
        }

        private object GetTutorialId(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).TutorialId;
        }
        /// <summary>
        /// A null value passes the string cast and is assigned as null.
        /// </summary>
        private void SetTutorialId(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).TutorialId = (string)value;
        }

        private object GetTutorialPosition(object instance)
        {
            return (instance as Platformer.Drop.DropInternal).TutorialPosition;
        }
        private void SetTutorialPosition(object instance, object value)
        {
            (instance as Platformer.Drop.DropInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

    }
}
