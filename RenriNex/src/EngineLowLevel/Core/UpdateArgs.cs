/*
 * Per-frame argument carrying DeltaTime, the time since the previous world update.
 */
using System;

namespace RenriNex.EngineLowLevel.Core
{
    public class UpdateArgs
    {
        public TimeSpan DeltaTime;
    }
}
