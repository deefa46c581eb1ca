/*
 * Camera with an enabled flag and a list of objects used as a filter.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics
{
    public interface ICameraSource
    {
        CameraBase Camera { get; }
        bool Enabled { get; }
        List<object> Filter { get; }
    }
}
