/*
 * Mission difficulty flags in bits 0–2, plus Development in bit 7 (128).
 */
using System;

namespace RenriNex.Platform.Backend.Client
{
    [Flags]
    public enum UserMissionState
    {
        None = 0, 
        Easy = (1 << 0),
        Normal = (1 << 1),
        Hard = (1 << 2),
        Development = (1 << 7)
    }
}
