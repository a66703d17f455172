/*
 * Wraps the Demina AnimationPlayer in a skeletal figure that can move across the screen and be
 * mirrored. Update first moves Position by XSpeed and YSpeed scaled by elapsed milliseconds,
 * clamped to a horizontal band and a lower floor, and then lets the base player advance the
 * animation. The bone lookups and GetMatrix all read the current animation and keyframe, so their
 * results change as the animation plays. Collision code combines them to place hit boxes in screen
 * space. TurnedLeft controls mirroring both when drawing and in GetMatrix, and Width caches the
 * torso texture width the first time it is read.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Demina;

namespace Fighter.Framework
{
    /// <summary>
    /// An animated object
    /// </summary>
    public abstract class AnimatedObject : AnimationPlayer
    {
        /// <summary>
        /// Bone-name strings matched against Bone.Name by GetBone and by the collision code, which
        /// gives HEAD and TORSO half-height boxes.
        /// </summary>
        public const string HEAD = "head";
        public const string UP_TORSO = "up_torso";
        public const string LEFT_LOW_ARM = "left_low_arm";
        public const string LEFT_FIST = "left_fist";
        public const string LEFT_UP_ARM = "left_up_arm";
        public const string RIGHT_LOW_ARM = "right_low_arm";
        public const string RIGHT_FIST = "right_fist";
        public const string RIGHT_FOOT = "right_foot";
        public const string RIGHT_UP_ARM = "right_up_arm";
        public const string LEFT_LOW_LEG = "left_low_leg";
        public const string LEFT_FOOT = "left_foot";
        public const string LEFT_UP_LEG = "left_up_leg";
        public const string RIGHT_LOW_LEG = "right_low_leg";
        /// <summary>
        /// Holds the same string as RIGHT_FOOT, so a lookup with either constant returns the same
        /// bone.
        /// </summary>
        public const string RIGHT_LFOOT = "right_foot";
        public const string RIGHT_UP_LEG = "right_up_leg";
        public const string TORSO = "torso";
        public const string SWORD = "sword";
        public const string SWORD2 = "sword2";
        public const string HANDLE = "handle";
        /// <summary>
        /// Action name strings; RIGHT_PUNCH and PUNCH share the value "punch", so the two are
        /// interchangeable.
        /// </summary>
        public const string WALK = "walk";
        public const string STAND = "stand";
        public const string SEAT = "seat";
        public const string RIGHT_PUNCH = "punch";
        public const string KICK = "forward_punch";
        public const string PUNCH = "punch";
        public const string HIT = "hit";
        public const string SEAT_HIT = "seat_hit";
        public const string JUMP = "jump";
        public const string SEAT_PUNCH = "seat_punch";
        public const string HEAD_BLOCK = "head_block";
        public const string LOW_BLOCK = "low_block";
        public const string TORSO_BLOCK = "torso_block";
        public const string WALK_BACK = "walk_back";
        public const string OUT = "out";
        public const string LOW_PUNCH = "low_punch";
        public const string JUMP_KICK = "jump_kick";

        private float xspeed;
        private bool leftTurn;
        /// <summary>
        /// Cached torso width, where 0 means it has not been measured yet.
        /// </summary>
        private float width;

        /// <summary>
        /// Get or set the position
        /// </summary>
        public Vector2 Position { get; set; }

        /// <summary>
        /// Get or set the speed along y axis in pixels/millisecond
        /// </summary>
        public float YSpeed { get; set; }

        /// <summary>
        /// Get or set the acceleration along y axis
        /// </summary>
        public float YAcc { get; set; }

        /// <summary>
        /// Get or set the acceleration along x axis
        /// </summary>
        public float XAcc { get; set; }

        /// <summary>
        /// Get or set the speed along x axis in pixels/millisecond
        /// </summary>
        public float XSpeed
        {
            get { return this.xspeed; }
            set { this.xspeed = value; }
        }

        /// <summary>
        /// Get or set turned left
        /// </summary>
        public bool TurnedLeft
        {
            get { return this.leftTurn; }
            set
            {
                //Turning from right to left
                if (!this.leftTurn && value == true)
                {
                    this.Position = new Vector2(Position.X, Position.Y);
                }
                //Turning from left to right
                else if (leftTurn == true && value == false)
                {
                    this.Position = new Vector2(Position.X, Position.Y);
                }
                // The stored flag is XORed with the keyframe's own horizontal flip in GetMatrix
                // and passed as the mirror flag to base.Draw.
                this.leftTurn = value;
            }
        }

        /// <summary>
        /// Width of the bone "Torso"
        /// </summary>
        public float Width
        {
            get
            {
                // Once a non-zero width is found it is kept for later reads, even after the
                // current animation changes; if no torso bone exists the scan repeats on every
                // read and returns 0.
                if (this.width != 0)
                    return this.width;

                // Measures from keyframe 0 of the current animation, taking the width of the torso
                // bone's texture bounds.
                Animation anim = this.Animations[this.CurrentAnimation];
                for (int boneIndex = 0; boneIndex < anim.Keyframes[0].UpdateOrderBones.Count; boneIndex++)
                {
                    foreach (Bone bone in anim.Keyframes[0].UpdateOrderBones)
                    {
                        if (bone.Name == AnimatedObject.TORSO)
                        {
                            // Example: a torso texture 40 pixels wide makes Width 40.
                            this.width = anim.Textures[bone.TextureIndex].TextureBounds.Location.Width;
                        }
                    }
                }

                return this.width;
            }
        }

        //Get the texture at bone level
        public TextureEntry GetTextureEntity(string boneName)
        {
            // The entry comes from the current animation's texture list at the bone's
            // TextureIndex, so it changes with the animation; an unknown bone name gives null.
            Bone b = this.GetBone(boneName);
            if (b != null)
            {
                return this.Animations[this.CurrentAnimation].Textures[b.TextureIndex];
            }

            return null;
        }

        //Get the bone by name
        public Bone GetBone(string name)
        {
            // Searches the bones of keyframe 0 in update order and returns the first one whose
            // name matches, or null when none does.
            Animation anim = this.Animations[this.CurrentAnimation];
            for (int boneIndex = 0; boneIndex < anim.Keyframes[0].UpdateOrderBones.Count; boneIndex++)
            {
                foreach (Bone bone in anim.Keyframes[0].UpdateOrderBones)
                {
                    if (bone.Name == name)
                    {
                        return bone;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the bone's index by comparing names in the current keyframe and returns the live
        /// transformation at that index; an unknown name yields a default BoneTransformation rather
        /// than null, so callers test the texture entry to see whether the bone exists.
        /// </summary>
        public BoneTransformation GetBoneTransformation(string name)
        {
            for (int boneIndex = 0; boneIndex < this.Animations[this.CurrentAnimation].Keyframes[0].Bones.Count; boneIndex++)
            {
                if (this.Animations[this.CurrentAnimation].Keyframes[this.currentKeyframeIndex].Bones[boneIndex].Name == name)
                {
                    return this.BoneTransformations[boneIndex];
                }
            }

            return new BoneTransformation();
        }

        /// <summary>
        /// Builds the transform that maps bone-local positions to screen space: mirror on X or Y as
        /// the flags require, then translate to Position; the zero rotation and the identity leave
        /// the result unchanged.
        /// </summary>
        public Matrix GetMatrix()
        {
            Animation anim = this.Animations[this.CurrentAnimation];

            // XOR: a figure turned left on a keyframe that is already flipped cancels out to no
            // flip.
            bool flipHorizontally = this.TurnedLeft ^ anim.Keyframes[currentKeyframeIndex].FlipHorizontally;
            bool flipVertically = anim.Keyframes[currentKeyframeIndex].FlipVertically;

            return Matrix.CreateScale(flipHorizontally ? -1 : 1, flipVertically ? -1 : 1, 1) *
                    Matrix.CreateRotationZ(0) *
                    Matrix.CreateTranslation(Position.X, Position.Y, 0) *
                    Matrix.Identity;
        }

        public void Draw(SpriteBatch spriteBatch, Color c)
        {
            // Mirrored by TurnedLeft, not flipped vertically, unrotated, at unit scale times the
            // shared screen scale, tinted with c.
            base.Draw(spriteBatch, this.Position, this.TurnedLeft, false, 0.0f, c, Vector2.One, AnimationPlayer.screenScale);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            base.Draw(spriteBatch, this.Position, this.TurnedLeft, false, 0.0f, Color.White, Vector2.One, AnimationPlayer.screenScale);
        }

        /// <summary>
        /// Draw the animation
        /// </summary>
        public void Draw(string animName, SpriteBatch spriteBatch, Vector2 pos, Color c)
        {
            // Draws the named animation at pos, independent of this object's Position and
            // TurnedLeft.
            DrawAnimation(animName, spriteBatch, pos, c, Vector2.One, AnimationPlayer.screenScale);
        }

        /// <summary>
        /// Update animation position
        /// </summary>
        private void UpdatePosition(GameTime gameTime)
        {
            // With both speeds at zero the position is left exactly as it was set.
            if (this.XSpeed != 0 || this.YSpeed != 0)
            {
                // Speeds are in pixels per millisecond, so an XSpeed of 0.2 over a 16 ms frame
                // moves 3.2 pixels.
                float newPosX = this.Position.X + (float)(this.XSpeed * gameTime.ElapsedGameTime.TotalMilliseconds);
                // X is clamped to the range 20 to 780.
                if (newPosX > 780)
                    newPosX = 780;
                else if (newPosX < 20)
                    newPosX = 20;

                float newPosY = this.Position.Y + (float)(this.YSpeed * gameTime.ElapsedGameTime.TotalMilliseconds);
                // Y is capped at 200 but has no lower bound, so upward motion is not limited.
                if (newPosY > 200)
                    newPosY = 200;

                this.Position = new Vector2(newPosX, newPosY);
            }
        }

        public override bool Update(GameTime gameTime)
        {
            // Movement is applied first, and the base player's result is then returned unchanged.
            this.UpdatePosition(gameTime);
            return base.Update(gameTime);
        }
    }
}
