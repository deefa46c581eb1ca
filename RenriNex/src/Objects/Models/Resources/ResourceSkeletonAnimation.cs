using System.Collections.Generic;
using RenriNex.Engine.Content;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
    [GenerateBooster]
    public class ResourceSkeletonAnimation : ResourceCompound, ICompressibleResource, ITextureFormat
    {
        /// <summary>
        /// Set from the name by the named constructor; it stays null after the parameterless one.
        /// </summary>
        public string FilesName;

        private float _compression = 1;

        /// <summary>
        /// This is a public field here, whereas ResourceImage exposes TextureApplyedCompression as
        /// a property over ApplyedCompression.
        /// </summary>
        [BranoniaDefaultValue("1.0f")]
        public float TextureApplyedCompression = 1;

        /// <summary>
        /// Neither constructor creates MixesList, so it stays null until assigned.
        /// </summary>
        public ResourceSkeletonAnimation() { }

        public ResourceSkeletonAnimation(string name) : base(name)
        {
            FilesName = name;
        }

        /// <summary>
        /// Compression of spine texture resource linked to
        /// </summary>
        public float Compression
        {
            get { return _compression; }
            set { _compression = value; }
        }

        /// <summary>
        /// TextureFormat
        /// </summary>
        public TextureFormat TextureFormat
        {
            get; set;
        }

        /// <summary>
        /// CmpressionQuality
        /// </summary>
        public TextureCmpressionQuality TextureCmpressionQuality
        {
            get; set;
        }

        /// <summary>
        /// Default animations mix duration
        /// </summary>
        public float DefaultMix { get; set; }

        /// <summary>
        /// Use mixes list instead
        /// </summary>
        [BranoniaBrowsable(false)]
        [System.Obsolete("Use MixesList instead")]
        public string Mixes { get; set; }

        /// <summary>
        /// Explicit mixes (contains data)
        /// </summary>
        [BranoniaBrowsable(false)]
        public List<Mix> MixesList { get; set; }
    }
}
