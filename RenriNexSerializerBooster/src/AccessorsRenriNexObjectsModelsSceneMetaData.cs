/*
 * Exposes SceneMetaData's CameraPosition under the key CameraPosition. Its getter returns the
 * value as object, and its setter casts the incoming value to Vector before assigning it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;


namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsSceneMetaData : ReflectionAccessors
    {
        #region Constructors
        public AccessorsRenriNexObjectsModelsSceneMetaData() {
            AddAccessor("CameraPosition", GetCameraPosition, SetCameraPosition);
        }
        #endregion
    

        #region Accessors
        /// <summary>
        /// A non-SceneMetaData instance makes the as cast yield null, so the property access throws
        /// NullReferenceException.
        /// </summary>
        private object GetCameraPosition(object instance) => (instance as SceneMetaData).CameraPosition;
        private void SetCameraPosition(object instance, object value) => (instance as SceneMetaData).CameraPosition = (Vector) value;
        #endregion
    }
}
