// Stand-in for the Demina bone-animation library's loader: reads Content/<folder>/<name>.anim (XML) from the program's folder.
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Demina;
using Microsoft.Xna.Framework;

namespace AndroidDemina
{
	/// <summary>
	/// File format: &lt;Animation FrameRate LoopFrame&gt; with &lt;Texture&gt;file.png&lt;/Texture&gt; entries and
	/// &lt;Keyframe Frame FlipH FlipV&gt; entries holding one &lt;Bone Name Parent Texture X Y R ScaleX ScaleY/&gt; per bone,
	/// in drawing order (R in radians). A bone may leave out Name, Parent and Texture: it keeps those of the
	/// bone at its place in the keyframe before.
	/// </summary>
	public static class AnimationLoader
	{
		public static Animation LoadAnimation (string folder, string name)
		{
			string dir = Path.Combine (AppContext.BaseDirectory, "Content", folder);
			XElement root = XDocument.Load (Path.Combine (dir, name + ".anim")).Root;
			var anim = new Animation { FrameRate = Int (root, "FrameRate", 60), LoopFrame = Int (root, "LoopFrame", -1) };
			foreach (XElement t in root.Elements ("Texture"))
				anim.Textures.Add (new TextureEntry (Path.Combine (dir, t.Value.Trim ())));
			Keyframe prev = null;
			foreach (XElement k in root.Elements ("Keyframe")) {
				var kf = new Keyframe {
					FrameNumber = Int (k, "Frame", 0),
					FlipHorizontally = (string)k.Attribute ("FlipH") == "true",
					FlipVertically = (string)k.Attribute ("FlipV") == "true"
				};
				foreach (XElement b in k.Elements ("Bone")) {
					Bone like = prev != null && kf.Bones.Count < prev.Bones.Count ? prev.Bones[kf.Bones.Count] : new Bone ();
					kf.Bones.Add (new Bone {
						Name = (string)b.Attribute ("Name") ?? like.Name,
						ParentIndex = Int (b, "Parent", like.ParentIndex),
						TextureIndex = Int (b, "Texture", like.TextureIndex),
						Position = new Vector2 (Float (b, "X", 0), Float (b, "Y", 0)),
						Rotation = Float (b, "R", 0),
						Scale = new Vector2 (Float (b, "ScaleX", 1), Float (b, "ScaleY", 1))
					});
				}
				// Parents first: repeat passes until every bone whose parent is placed is placed.
				var placed = new bool[kf.Bones.Count];
				for (int pass = 0; pass < kf.Bones.Count && kf.UpdateOrderBones.Count < kf.Bones.Count; pass++)
					for (int i = 0; i < kf.Bones.Count; i++)
						if (!placed[i] && (kf.Bones[i].ParentIndex < 0 || placed[kf.Bones[i].ParentIndex])) {
							placed[i] = true;
							kf.UpdateOrderBones.Add (kf.Bones[i]);
						}
				anim.Keyframes.Add (kf);
				prev = kf;
			}
			return anim;
		}

		static int Int (XElement e, string name, int def)
		{
			XAttribute a = e.Attribute (name);
			return a == null ? def : int.Parse (a.Value, CultureInfo.InvariantCulture);
		}

		static float Float (XElement e, string name, float def)
		{
			XAttribute a = e.Attribute (name);
			return a == null ? def : float.Parse (a.Value, CultureInfo.InvariantCulture);
		}
	}
}
