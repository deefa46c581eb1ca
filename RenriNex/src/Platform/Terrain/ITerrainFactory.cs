/*
 * Declares a disposable factory that creates terrain stripe builders.
 */
using System;

namespace RenriNex.Platform.Terrain
{
    public interface ITerrainFactory : IDisposable
    {
        ITerrainStripeBuilder CreateStripeBuilder();
    }
}
