/*
 * Handles move and release with two values each, returning a Boolean.
 */
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView {
    public interface IMoverHandler {        
        Boolean OnMove(Single a0, Single a1);
        Boolean OnUp(Single a0, Single a1);
    }
}
