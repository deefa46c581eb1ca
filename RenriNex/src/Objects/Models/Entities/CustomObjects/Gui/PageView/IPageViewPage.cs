/*
 * A page in a page view: set selected, set visible and set a single position value.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView {
    public interface IPageViewPage {
        void SetSelected(Boolean value);
        void SetVisible(Boolean value);
        void SetPosition(Single position);     
    }
}
