/*
 * Scene-kind flags; GameAndGui joins Game and Gui into 3.
 */
using System;

namespace RenriNex.Objects.Models.Scenes
{
    [Flags]
    public enum ScenesFilter
    {
        None = 0,
        Game = 1 << 0, 
        Gui = 1 << 1, 
        Splash = 1 << 2,
        GameAndGui = Game | Gui
    }
}
