/*
 * Receives editing notices for objects in a DataPackage, with present and past tense pairs for
 * change, add and remove. It also gets transform changes and has a settable Lock flag.
 */
using System;

using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models {
    public interface IObjectsEditingDelegate {
        Boolean Lock { get; set; }

        void RiseChange(DataPackage package, Object value);
        void RiseChanged(DataPackage package, Object value);

        void RiseAdd(DataPackage package, Object value);
        void RiseAdded(DataPackage package, Object value);

        void RiseRemove(DataPackage package, Object value);
        void RiseRemoved(DataPackage package, Object value);

        void RiseTransformChanged(DataPackage package, Object value);
    }
}
