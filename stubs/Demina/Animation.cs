// Stand-in for the Demina bone-animation library: the animation data that AnimationLoader reads from a .anim file.
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Demina
{
	public class TextureBounds
	{
		/// <summary>The texture's rectangle (0, 0, width, height).</summary>
		public Rectangle Location;
	}

	/// <summary>One texture of the list; its size comes from the PNG header, the Texture2D is read at first draw.</summary>
	public class TextureEntry
	{
		public string Path;
		public TextureBounds TextureBounds = new TextureBounds ();
		static Dictionary<string, Texture2D> loaded = new Dictionary<string, Texture2D> ();

		public TextureEntry (string path)
		{
			Path = path;
			using (var s = File.OpenRead (path)) {
				var h = new byte[24];
				s.ReadExactly (h, 0, 24);
				TextureBounds.Location = new Rectangle (0, 0, h[16] << 24 | h[17] << 16 | h[18] << 8 | h[19], h[20] << 24 | h[21] << 16 | h[22] << 8 | h[23]);
			}
		}

		public Texture2D GetTexture (GraphicsDevice device)
		{
			Texture2D t;
			if (!loaded.TryGetValue (Path, out t)) {
				using (var s = File.OpenRead (Path))
					t = Texture2D.FromStream (device, s);
				loaded[Path] = t;
			}
			return t;
		}
	}

	public class Bone
	{
		public string Name;
		public int ParentIndex = -1;
		public int TextureIndex = -1;
		public Vector2 Position;
		public float Rotation;
		public Vector2 Scale = Vector2.One;
	}

	public class Keyframe
	{
		public int FrameNumber;
		public bool FlipHorizontally, FlipVertically;
		/// <summary>Bones in drawing order.</summary>
		public List<Bone> Bones = new List<Bone> ();
		/// <summary>The same bones with every parent before its children.</summary>
		public List<Bone> UpdateOrderBones = new List<Bone> ();
	}

	public class Animation
	{
		public int FrameRate = 60;
		/// <summary>Frame the animation goes back to after its last keyframe; -1 plays it once.</summary>
		public int LoopFrame = -1;
		public List<TextureEntry> Textures = new List<TextureEntry> ();
		public List<Keyframe> Keyframes = new List<Keyframe> ();

		public bool Loop { get { return LoopFrame >= 0 && LoopFrame < EndFrame; } }
		public int EndFrame { get { return Keyframes[Keyframes.Count - 1].FrameNumber; } }

		public int KeyframeIndexAt (int frame)
		{
			int i = 0;
			while (i + 1 < Keyframes.Count && Keyframes[i + 1].FrameNumber <= frame)
				i++;
			return i;
		}
	}

	public struct BoneTransformation
	{
		public Vector2 Position;
		public float Rotation;
		public Vector2 Scale;
	}
}
