/*
 * Same members and values as BackendEnvironmentVariableType, both starting at 1.
 */
using System;

namespace RenriNex.Platform.Backend.Client
{
    public enum AppEnvType
    {
        String = 1,
        Int = 2,
        Decimal = 3,
        Date = 4,
        Bool = 5
    }
}
