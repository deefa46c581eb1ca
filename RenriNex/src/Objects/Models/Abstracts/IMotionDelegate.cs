/*
 * Handles pointer down, up and move for a VisualControl. Each call gets window, scene and object
 * positions and returns a Boolean, and KeepHandledInput answers separately.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IMotionDelegate {

        Boolean KeepHandledInput();
        Boolean OnDown(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject);
        Boolean OnUp(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject);
        Boolean OnMove(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject);
    }
}
