/*
 * Script-graph helpers for scene groups and the object arrays built from them. Groups are looked
 * up in DataPackage.CurrentScene, so a package must be set, through the constructor or the field,
 * before Get or GetRandom is called. GetSounds and GetImages filter a group's objects by component
 * type into object arrays, and the member helpers then pick from, index into or search those
 * arrays.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    public class Groups
    {
        /// <summary>
        /// Shared source of the current scene; the parameterless constructor leaves it null.
        /// </summary>
        public DataPackage DataPackage;
        public Groups()
        {
        }

        public Groups(DataPackage dataPackage)
        {
            DataPackage = dataPackage;
        }

        [BranoniaBrowsable(true)]
        public Group Get([BranoniaBrowsable(true)]string name)
        {
            // With no current scene there is nothing to search, so null is returned instead of
            // touching Groups.
            if (DataPackage.CurrentScene != null)
            {
                // Returns the first group whose Name matches exactly; null when none does.
                return DataPackage.CurrentScene.Groups.FirstOrDefault(g => g.Name == name);
            }
            return null;
        }

        [BranoniaBrowsable(true)]
        public Group GetRandom([BranoniaBrowsable(true)] int from, [BranoniaBrowsable(true)] int to)
        {
            var index = MathF.Random(from, to);
            if (DataPackage.CurrentScene != null)
            {
                return DataPackage.CurrentScene.Groups[index];
            }
            return null;
        }

        [BranoniaBrowsable(true)]
        public object[] GetSounds(Group group)
        {
            return (GetComponents<SoundComponent>(group));
        }

        [BranoniaBrowsable(true)]
        public object[] GetImages(Group group)
        {
            return GetComponents<SpriteImage>(group);
        }

        [BranoniaBrowsable(true)]
        public object GetRandomMemeber(object[] objects)
        {
            var index = MathF.Random(0, objects.Length - 1);
            return objects[index];
        }

        [BranoniaBrowsable(true)]
        public object GetMemeber(object[] objects, [BranoniaBrowsable(true)] int index)
        {
            return objects[index];
        }

        [BranoniaBrowsable(true)]
        public int GetMemeberIndex(object[] objects, object value)
        {
            // Compares with object ==, which is a reference comparison, so only the very same
            // instance matches; -1 means not found.
            var len = objects.Length;
            for (var i = 0; i < len; i++)
            {
                if (objects[i] == value)
                {
                    return i;
                }
            }
            return -1;  
        }

        public object[] GetComponents<T>(Group group) where T : Abstracts.BasicObject
        {
            // OfType keeps only objects of type T and skips nulls; each result is cast to object
            // so the graph receives a uniform object[] for any T.
            return group.Objects.OfType<T>().Select(o => (object) o).ToArray();
        }
    }
}
