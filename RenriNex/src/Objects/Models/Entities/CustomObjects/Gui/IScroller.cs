/*
 * Reports the page index and page count, and holds a ScrollerIndicator.
 */
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui {
    public interface IScroller {
        ScrollerIndicator Indicator { get; set; }

        Int32 GetPageIndex();
        Int32 GetPagesCount();
    }
}
