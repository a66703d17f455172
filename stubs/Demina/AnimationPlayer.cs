// Stand-in for the Demina bone-animation library's player: plays, blends and draws the animations it keeps by name.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Demina
{
	public class AnimationPlayer
	{
		/// <summary>Transform that Draw hands to SpriteBatch.Begin.</summary>
		public static Matrix screenScale = Matrix.Identity;

		protected Dictionary<string, Animation> animations = new Dictionary<string, Animation> ();
		protected int currentKeyframeIndex;
		string currentAnimation;
		int frame;
		double time;
		BoneTransformation[] local = new BoneTransformation[0];
		BoneTransformation[] boneTransformations = new BoneTransformation[0];
		// Transition: blends from the pose held when it began to the first frame of the target.
		string target;
		BoneTransformation[] from;
		float transitionTime, transitionElapsed;

		public static void SetScreenScale (Matrix m)
		{
			screenScale = m;
		}

		public Dictionary<string, Animation> Animations { get { return animations; } }

		/// <summary>The animation playing; during a transition still the one being left. Setting it switches at once.</summary>
		public string CurrentAnimation {
			get { return currentAnimation; }
			set { ForceAnimationSwitch (value); }
		}

		/// <summary>Frame number on the current animation's timeline; Update moves it one frame at most.</summary>
		public int CurrentKeyframe { get { return frame; } }

		/// <summary>Index of the keyframe at or before CurrentKeyframe.</summary>
		public int CurrentKeyframeIndex { get { return currentKeyframeIndex; } }

		public bool IsLastFrame {
			get {
				Animation a = Current;
				return a != null && frame >= a.EndFrame - (a.Loop ? 1 : 0);
			}
		}

		/// <summary>Position, rotation and scale of each bone (index as in Keyframe.Bones), parents applied.</summary>
		public BoneTransformation[] BoneTransformations { get { return boneTransformations; } }

		Animation Current {
			get {
				Animation a;
				return currentAnimation != null && animations.TryGetValue (currentAnimation, out a) ? a : null;
			}
		}

		public void AddAnimation (string name, Animation animation)
		{
			animations[name] = animation;
		}

		public void StartAnimation (string name)
		{
			StartAnimation (name, false);
		}

		public void StartAnimation (string name, bool restart)
		{
			if (restart || name != currentAnimation || target != null)
				ForceAnimationSwitch (name);
		}

		public void ForceAnimationSwitch (string name)
		{
			if (!animations.ContainsKey (name))
				return;
			target = null;
			currentAnimation = name;
			frame = 0;
			time = 0;
			currentKeyframeIndex = 0;
			local = new BoneTransformation[Current.Keyframes[0].Bones.Count];
			Pose (Current, 0, local);
			ApplyParents ();
		}

		public void TransitionToAnimation (string name, float seconds)
		{
			if (!animations.ContainsKey (name))
				return;
			if (Current == null || seconds <= 0) {
				ForceAnimationSwitch (name);
				return;
			}
			from = local;
			local = new BoneTransformation[animations[name].Keyframes[0].Bones.Count];
			Array.Copy (from, local, Math.Min (from.Length, local.Length));
			target = name;
			transitionTime = seconds;
			transitionElapsed = 0;
		}

		/// <summary>Advances by the elapsed time; true while a non-looping animation stands at its end.</summary>
		public virtual bool Update (GameTime gameTime)
		{
			float dt = (float)gameTime.ElapsedGameTime.TotalSeconds;
			if (target != null) {
				transitionElapsed += dt;
				if (transitionElapsed >= transitionTime) {
					ForceAnimationSwitch (target);
				} else {
					Animation t = animations[target];
					var to = new BoneTransformation[t.Keyframes[0].Bones.Count];
					Pose (t, 0, to);
					Blend (from, to, transitionElapsed / transitionTime, local);
					ApplyParents ();
				}
				return false;
			}
			Animation a = Current;
			if (a == null)
				return false;
			int end = a.EndFrame;
			time += dt;
			int next = (int)(time * a.FrameRate + 1e-4);
			// Never skip a frame number: callers wait for exact frames.
			if (next > frame + 1) {
				next = frame + 1;
				time = (double)next / a.FrameRate;
			}
			if (next >= end) {
				if (a.Loop) {
					next = a.LoopFrame;
					time -= (double)(end - a.LoopFrame) / a.FrameRate;
				} else {
					next = end;
					time = (double)end / a.FrameRate;
				}
			}
			frame = next;
			currentKeyframeIndex = a.KeyframeIndexAt (frame);
			Pose (a, Math.Min (time * a.FrameRate, end), local);
			ApplyParents ();
			return !a.Loop && frame >= end;
		}

		/// <summary>Local (parent-relative) pose of an animation at a fractional frame, interpolated between keyframes.</summary>
		static void Pose (Animation a, double at, BoneTransformation[] into)
		{
			int i = a.KeyframeIndexAt ((int)at);
			Keyframe k0 = a.Keyframes[i], k1 = a.Keyframes[Math.Min (i + 1, a.Keyframes.Count - 1)];
			float f = k1.FrameNumber > k0.FrameNumber ? (float)Math.Clamp ((at - k0.FrameNumber) / (k1.FrameNumber - k0.FrameNumber), 0, 1) : 0;
			var a0 = new BoneTransformation[k0.Bones.Count];
			var a1 = new BoneTransformation[k0.Bones.Count];
			for (int b = 0; b < k0.Bones.Count; b++) {
				a0[b] = Of (k0.Bones[b]);
				a1[b] = b < k1.Bones.Count ? Of (k1.Bones[b]) : a0[b];
			}
			Blend (a0, a1, f, into);
		}

		static BoneTransformation Of (Bone b)
		{
			return new BoneTransformation { Position = b.Position, Rotation = b.Rotation, Scale = b.Scale };
		}

		static void Blend (BoneTransformation[] a, BoneTransformation[] b, float f, BoneTransformation[] into)
		{
			for (int i = 0; i < into.Length && i < b.Length; i++) {
				BoneTransformation s = i < a.Length ? a[i] : b[i];
				into[i] = new BoneTransformation {
					Position = Vector2.Lerp (s.Position, b[i].Position, f),
					Rotation = s.Rotation + MathHelper.WrapAngle (b[i].Rotation - s.Rotation) * f,
					Scale = Vector2.Lerp (s.Scale, b[i].Scale, f)
				};
			}
		}

		/// <summary>Turns the local pose into BoneTransformations: a child's position turns and moves with its parent.</summary>
		void ApplyParents ()
		{
			Keyframe k = (target != null ? animations[target] : Current).Keyframes[0];
			if (boneTransformations.Length != local.Length)
				boneTransformations = new BoneTransformation[local.Length];
			foreach (Bone bone in k.UpdateOrderBones) {
				int i = k.Bones.IndexOf (bone);
				BoneTransformation l = local[i];
				if (bone.ParentIndex >= 0) {
					BoneTransformation p = boneTransformations[bone.ParentIndex];
					l.Position = p.Position + Vector2.Transform (l.Position, Matrix.CreateRotationZ (p.Rotation));
					l.Rotation += p.Rotation;
				}
				boneTransformations[i] = l;
			}
		}

		public void Draw (SpriteBatch spriteBatch, Vector2 position, bool flipHorizontally, bool flipVertically, float rotation, Color color, Vector2 scale, Matrix transform)
		{
			// During a transition the pose is already the target's, so its bones are drawn with the target's textures.
			Animation a = target != null ? animations[target] : Current;
			if (a != null)
				DrawPose (a, a.Keyframes[target != null ? 0 : currentKeyframeIndex], boneTransformations, spriteBatch, position, flipHorizontally, flipVertically, rotation, color, scale, transform);
		}

		/// <summary>Draws the named animation unflipped: the current pose if it is playing, else its first frame.</summary>
		public void DrawAnimation (string animName, SpriteBatch spriteBatch, Vector2 position, Color color, Vector2 scale, Matrix transform)
		{
			if (animName == currentAnimation && target == null) {
				Draw (spriteBatch, position, false, false, 0, color, scale, transform);
				return;
			}
			Animation a;
			if (!animations.TryGetValue (animName, out a))
				return;
			var player = new AnimationPlayer ();
			player.AddAnimation (animName, a);
			player.StartAnimation (animName);
			player.Draw (spriteBatch, position, false, false, 0, color, scale, transform);
		}

		/// <summary>Opens and closes its own SpriteBatch with the given transform; each bone's texture is centred on the bone.</summary>
		static void DrawPose (Animation a, Keyframe k, BoneTransformation[] pose, SpriteBatch sb, Vector2 position, bool flipH, bool flipV, float rotation, Color color, Vector2 scale, Matrix transform)
		{
			flipH ^= k.FlipHorizontally;
			flipV ^= k.FlipVertically;
			SpriteEffects fx = (flipH ? SpriteEffects.FlipHorizontally : SpriteEffects.None) | (flipV ? SpriteEffects.FlipVertically : SpriteEffects.None);
			Matrix turn = Matrix.CreateRotationZ (rotation);
			sb.Begin (SpriteSortMode.Deferred, null, null, null, null, null, transform);
			for (int i = 0; i < k.Bones.Count && i < pose.Length; i++) {
				Bone b = k.Bones[i];
				if (b.TextureIndex < 0 || b.TextureIndex >= a.Textures.Count)
					continue;
				TextureEntry te = a.Textures[b.TextureIndex];
				Vector2 p = pose[i].Position;
				float r = pose[i].Rotation;
				if (flipH) {
					p.X = -p.X;
					r = -r;
				}
				if (flipV) {
					p.Y = -p.Y;
					r = -r;
				}
				Rectangle src = te.TextureBounds.Location;
				sb.Draw (te.GetTexture (sb.GraphicsDevice), position + Vector2.Transform (p * scale, turn), src, color, r + rotation,
					new Vector2 (src.Width / 2f, src.Height / 2f), scale * pose[i].Scale, fx, 0);
			}
			sb.End ();
		}
	}
}
