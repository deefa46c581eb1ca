/*
 * A circled scroll view cell with a root VisualObject, updated from a CircledScrolViewLayout.
 */
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView {
    public interface ICircledScrolViewCell {
        VisualObject Root { get; }        
        void UpdateLayout(CircledScrolViewLayout layout);
    }
}
