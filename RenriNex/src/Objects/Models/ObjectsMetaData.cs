/*
 * Defines an empty ObjectsMetaData base and data-only subclasses: a generic array of structs, an
 * array of recorded player positions, and a scene camera position.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class ObjectsMetaData
    {

    }


    public class ObjectsMetaDataStructsArrray<T> : ObjectsMetaData where   T : struct  
    {
        public T[] Value;
    }


    [GenerateBooster]
    public class PlayerPositionData
    {
        public Mathematics.Vector Position;
        public Mathematics.Vector Velocity;
        /// <summary>
        /// Time and Len are plain floats, and no unit or range is enforced here.
        /// </summary>
        public float Time;
        public float Len;
    }


    [GenerateBooster]
    public class ObjectsMetaDataPlayerPositionData : ObjectsMetaData
    {
        public PlayerPositionData[] Value;
    }


    [GenerateBooster]
    public class SceneMetaData : ObjectsMetaData
    {
        public Mathematics.Vector CameraPosition;
    }
}
