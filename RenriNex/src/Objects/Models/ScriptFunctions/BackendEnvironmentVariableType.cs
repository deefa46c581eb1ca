/*
 * Backend variable value types numbered from 1, so the default value zero matches no member.
 */
using System;
using RenriNex.Platform.Backend.Client;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public enum BackendEnvironmentVariableType
    {
        String = 1, 
        Int = 2, 
        Decimal = 3, 
        Date = 4, 
        Bool = 5
    }
}
