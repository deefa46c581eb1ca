/*
 * Editor state of a layer item: expanded, visible, locked, name, and UI user data read and written
 * per model.
 */
using System;

using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models {
    public interface ILayerEditorObject {

        Boolean Expanded { get; set; }
        Boolean Visible { get; set; }
        Boolean Locked { get; set; }
        String Name { get; set; }

        Object GetUIUserData(Object model);
        void SetUIUserData(Object model, Object value);        
    }
}
