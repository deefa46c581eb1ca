/*
 * Handles move and release with one value each, returning a Boolean.
 */
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView {
    public interface IMoverHandler {
        Boolean OnMove(Single value);
        Boolean OnUp(Single value);
    }
}
