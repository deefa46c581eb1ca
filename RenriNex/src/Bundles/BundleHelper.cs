/*
 * Builds and parses the naming scheme for packaged content, where a file name joins the package,
 * the sound format and the texture compression. GetTextureCompressionExt and GetSoundFormatExt map
 * the enums to short tokens, and GetTextureCompression and GetSoundFormat map them back. The
 * PackageOptions overloads pick the per-platform settings for the current BranoniaContext
 * platform. They then pass these to the explicit-argument overloads, so bundle file names and the
 * manifest name share the same tokens.
 */
using RenriNex.Objects;

namespace RenriNex.Bundles
{
    using RenriNex.Objects.Models;
    using RenriNex.Utilities;

    public static class BundleHelper
    {
        public const string CommonBundleName = "common"; // НЕЛЬЗЯ МЕНЯТЬ! или все сломается!

        /// <summary>
        /// For example, package "game", Mp3, Etc2 and bundle "common" give
        /// "game-mp3-pkm-common.welvevo".
        /// </summary>
        public static string GetFileName(string packageName, TextureCompressions textureCompression, SoundEffectsFormat soundFormat, string bundleName)
        {
            // The parameters take texture before sound, but the formatted name puts the sound
            // token first.
            var textureCompressionExt = GetTextureCompressionExt(textureCompression);
            var soundFormatExt = GetSoundFormatExt(soundFormat);

            return string.Format("{0}-{1}-{2}-{3}.welvevo", packageName, soundFormatExt, textureCompressionExt, bundleName);
        }

        public static string GetFileName(PackageOptions options, string bundleName)
        {
            // Common settings are the fallback; any platform other than IOS or Android keeps them.
            var soundFormat = options.Common.SoundEffectsFormat;
            var textureCompression = options.Common.TextureCompressions;

            switch (BranoniaContext.Platform.Platform)
            {
                case Platform.IOS:
                    {
                        soundFormat = options.IOS.SoundEffectsFormat;
                        textureCompression = options.IOS.TextureCompression;
                        break;
                    }

                case Platform.Android:
                    {
                        soundFormat = options.Android.SoundEffectsFormat;
                        textureCompression = options.Android.TextureCompression;
                        break;
                    }
            }

            // The package name always comes from Common, even when the formats are overridden per
            // platform.
            return GetFileName(options.Common.PackageName, textureCompression, soundFormat, bundleName);
        }

        /// <summary>
        /// Reverses GetTextureCompressionExt for the three compressed tokens. Both "png" and any
        /// unknown text give None, so None round-trips through "png".
        /// </summary>
        public static TextureCompressions GetTextureCompression(string ext)
        {
            if (ext == "pvr")
            {
                return TextureCompressions.Pvrtc;
            }

            if (ext == "pkm")
            {
                return TextureCompressions.Etc2;
            }

			if (ext == "etc") {
				return TextureCompressions.Etc1;
			}
            
            return TextureCompressions.None;
        }

        /// <summary>
        /// Only "mp3" maps to Mp3; "wav", an empty string or any unrecognized text falls back to
        /// Wave.
        /// </summary>
        public static SoundEffectsFormat GetSoundFormat(string ext)
        {
            if (ext == "mp3")
            {
                return SoundEffectsFormat.Mp3;
            }

            return SoundEffectsFormat.Wave;
        }

        /// <summary>
        /// Enum values without their own case fall into default and get the same "png" as None.
        /// </summary>
        public static string GetTextureCompressionExt(TextureCompressions textureCompression)
        {
            switch (textureCompression)
            {
              case TextureCompressions.Etc2:
                    return "pkm";

				case TextureCompressions.Etc1:
					return "etc";

                case TextureCompressions.Pvrtc:
                    return "pvr";

                case TextureCompressions.None:
                    return "png";

                default:
                    return "png";
            }
        }

        /// <summary>
        /// Any value other than Mp3 produces "wav", which matches GetSoundFormat's fallback to
        /// Wave.
        /// </summary>
        public static string GetSoundFormatExt(SoundEffectsFormat soundFormat)
        {
            switch (soundFormat)
            {
                case SoundEffectsFormat.Wave:
                    return "wav";

                case SoundEffectsFormat.Mp3:
                    return "mp3";

                default:
                    return "wav";
            }
        }

        /// <summary>
        /// Same as GetFileName but with no bundle suffix. For example, "game-wav-pvr.welvevo".
        /// </summary>
        public static string GetObbFileName(string packageName, TextureCompressions textureCompression, SoundEffectsFormat soundFormat)
        {
            var textureCompressionExt = GetTextureCompressionExt(textureCompression);
            var soundFormatExt = GetSoundFormatExt(soundFormat);

            return string.Format("{0}-{1}-{2}.welvevo", packageName, soundFormatExt, textureCompressionExt);
        }

        /// <summary>
        /// For example, Wave with Pvrtc gives "bundles-wav-pvr.manifest"; unlike bundle file names,
        /// no package name is included.
        /// </summary>
        public static string GetBundlesManifestName(TextureCompressions textureCompression, SoundEffectsFormat soundFormat)
        {
            var textureCompressionExt = GetTextureCompressionExt(textureCompression);
            var soundFormatExt = GetSoundFormatExt(soundFormat);

            return string.Format("bundles-{0}-{1}.manifest", soundFormatExt, textureCompressionExt);
        }

        /// <summary>
        /// Returns the token pair that file names and manifest names share; for example, Mp3 with
        /// Etc1 gives "mp3-etc".
        /// </summary>
        public static string GetCompressionSoundScheme(TextureCompressions textureCompression, SoundEffectsFormat soundFormat)
        {
            var textureCompressionExt = GetTextureCompressionExt(textureCompression);
            var soundFormatExt = GetSoundFormatExt(soundFormat);

            return string.Format("{0}-{1}", soundFormatExt, textureCompressionExt);
        }

        /// <summary>
        /// Repeats the platform selection of GetFileName(PackageOptions, string). Keep the two in
        /// step so a manifest name and its bundle files resolve to the same formats.
        /// </summary>
        public static string GetBundlesManifestName(PackageOptions options)
        {
            var soundFormat = options.Common.SoundEffectsFormat;
            var textureCompression = options.Common.TextureCompressions;

            switch (BranoniaContext.Platform.Platform)
            {
                case Platform.IOS:
                    {
                        soundFormat = options.IOS.SoundEffectsFormat;
                        textureCompression = options.IOS.TextureCompression;
                        break;
                    }

                case Platform.Android:
                    {
                        soundFormat = options.Android.SoundEffectsFormat;
                        textureCompression = options.Android.TextureCompression;
                        break;
                    }
            }

            return GetBundlesManifestName(textureCompression, soundFormat);
        }
    }
}
