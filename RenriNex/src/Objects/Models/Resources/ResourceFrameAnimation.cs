/*
 * Models a frame animation as a compound resource that holds frames, each with a texture,
 * placement floats and a duration. The total length and the frame lookup both sum the frame
 * durations in order. Each frame lazily builds its own image.
 */
using RenriNex.Core;
using RenriNex.Engine.Content;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class ResourceFrameAnimation : ResourceCompound, ICompressibleResource, ITextureFormat
	{
		private float _compression = 1f;

		public FrameAnimationFrameResource[] Frames;

		private float _length;

		public ResourceFrameAnimation()
		{
		}

		public ResourceFrameAnimation(string name) : base(name)
		{
		}

		public float Compression
		{
			get
			{
				return _compression;
			}
			set
			{
				_compression = value;
			}
		}

		public TextureFormat TextureFormat
		{
			get;
			set;
		}

		public TextureCmpressionQuality TextureCmpressionQuality
		{
			get;
			set;
		}

		public bool DecomposeOnExport
		{
			get;
			set;
		}

		/// <summary>
		/// After the base walk, visits each frame's image with this animation set as its Parent.
		/// Reading ResourceImage here builds the image on first access.
		/// </summary>
		public override void Foreach<T>(System.Action<Resource, T> action, T args)
		{
			base.Foreach<T>(action, args);
			if (Frames == null)
			{
				return;
			}
			foreach (var frame in Frames)
			{
				if (frame.ResourceImage != null)
				{
					frame.ResourceImage.Parent = this;
					frame.ResourceImage.Foreach<T>(action, args);
				}
			}
		}

		/// <summary>
		/// Caches the summed durations in _length. A total of zero is not cached, so it is summed
		/// again on each call.
		/// </summary>
		public float GetLength()
		{
			if (_length > 0f)
			{
				return _length;
			}
			float s = 0;
			for (var i = 0; i < Frames.Length; i++)
			{
				s += Frames[i].Diration;
			}
			_length = s;
			return _length;
		}

		/// <summary>
		/// Returns the last frame whose start time is not past time. For example, with durations of
		/// 0.5 each, time 0.7 gives frame 1. Times past the end give the last frame, and negative
		/// times give frame 0.
		/// </summary>
		public int GetFrameForTime(float time)
		{
			float s = 0;
			var frame = 0;
			for (var i = 0; i < Frames.Length; i++)
			{
				if (s > time)
				{
					break;
				}
				frame = i;
				s += Frames[i].Diration;
			}
			return frame;
		}
	}

	[GenerateBooster]
	public class FrameAnimationFrameResource
	{
		/// <summary>
		/// Built once from the frame's placement fields, then copies source size, compression flag,
		/// file and name from Texture, which must be set by then. Later changes to Texture are not
		/// reflected.
		/// </summary>
		public ResourceImage ResourceImage
		{
			get
			{
				if (_resourceImage == null)
				{
					_resourceImage = CreateResourceImage();
					_resourceImage.SourceWidth = Texture.SourceWidth;
					_resourceImage.SourceHeight = Texture.SourceHeight;
					_resourceImage.Compressed = Texture.Compressed;
					_resourceImage.ResourceFile = Texture.ResourceFile;
					_resourceImage.Name = Texture.Name;
				}
				return _resourceImage;
			}
		}
		

		

		private ResourceImage _resourceImage;

		public ResourceImage Texture;

		public float OffsetX;

		public float OffsetY;

		public float PositionX;

		public float PositionY;

		public float SizeX;

		public float SizeY;

		public float FrameSizeX;

		public float FrameSizeY;

		public float Diration;

		public ResourceImage CreateResourceImage()
		{
			return new ResourceImage
			{
				OffsetX = OffsetX,
				OffsetY = OffsetY,
				PositionX = PositionX,
				PositionY = PositionY,
				SizeX = SizeX,
				SizeY = SizeY,
				FrameSizeX = FrameSizeX,
				FrameSizeY = FrameSizeY
			};
		}
	}
}
