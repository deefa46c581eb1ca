/*
 * Passes From, To and the step's progress through MathF.Lerp and awaits Progress with the result;
 * with no callback it returns at once.
 */
using RenriNex.Mathematics;
using System;
using System.Threading.Tasks;

namespace RenriNex.Objects
{
    public class RuntimeLoadProgressArgs
    {
        public float From = 0;
        public float To = 1;
        public Func<float, Task> Progress;

        public async Task ReportAsync(float progress)
        {
            if (Progress == null)
                return;

            await Progress(MathF.Lerp(From, To, progress));
        }
    }
}
