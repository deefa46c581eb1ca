/*
 * Carries the options for a runtime load and forwards progress to ProgressArgs; with no
 * ProgressArgs attached, reporting does nothing.
 */
using RenriNex.Objects;
using RenriNex.Objects.Models;
using System;
using System.Threading.Tasks;

namespace RenriNex.Objects
{
    public class RuntimeLoadArgs
    {
        public IGameFilesCache GameFilesCache;
        public SoundEffectsFormat SoundFormat;
        public TextureCompressions TexturesCompression;
        public bool Reload;
        public RuntimeLoadProgressArgs ProgressArgs;

        public async Task ReportAsync(float progress)
        {
            if (ProgressArgs == null)
                return;

            await ProgressArgs.ReportAsync(progress);
        }
    }
}
