/*
 * Holds settable walk and run velocities as single-precision values.
 */
using System;
using RenriNex.Objects.Models.Entities;

namespace Ivan
{
    public interface IVelocityOptions
    {
        Single WalkVelocity { get; set; }
        Single RunVelocity { get; set; }
    }
}
