/*
 * Settable delegate property rather than an event: assigning to it replaces any existing handlers.
 */
using System;

namespace RenriNex.Engine.Graphics
{
    public interface IPointLightsSource
    {
        EventHandler<PointLightChangedArgs> LightChanged { get; set; } 
    }
}
