namespace Fighter.FighterState.Master
{
    using Fighter.Framework;
    using Microsoft.Xna.Framework;

    /// <summary>
    /// Class defining state of character during forward punch in master.
    /// </summary>
    public class ForwardPunch : BaseForwardPunch
    {
        /// <summary>
        /// Initializes a new instance of the ForwardPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public ForwardPunch(Characters.BasicCharacter f)
            : base(f)
        {
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the head block first, the only target this kick can reach.
                return CharacterState.HeadBlock;
            }
        }

        /// <summary>
        /// Gets the keyframe number when the fighter is actualy attacking during animation. 
        /// </summary>
        public override int AttackFrame
        {
            get
            {
                // The hit keyframe comes 5 frames after the lunge starts at keyframe 38.
                return 43;
            }
        }

        /// <summary>
        /// Moves the character during animation frames.
        /// </summary>
        /// <param name="gt">Game time.</param>
        public override void Update(GameTime gt)
        {
            // Move character when animation has started but not ended yet.
            if (this.owner.CurrentAnimation == this.GetAnimation() && this.owner.CurrentKeyframe == 38)
            {
                // On keyframe 38 the fighter lunges at twice the jump speed toward the facing
                // side.
                if (!this.owner.TurnedLeft)
                {
                    this.owner.XSpeed = this.owner.JumpXSpeed * 2.0f;
                }
                else
                {
                    this.owner.XSpeed = -1.0f * this.owner.JumpXSpeed * 2.0f;
                }
            }
            else
            {
                // Every other frame forces horizontal speed to zero, so the lunge lasts only while
                // keyframe 38 holds.
                this.owner.XSpeed = 0.0f;
            }
        }

        /// <summary>
        /// Checks if the attack break its target gard.
        /// </summary>
        /// <param name="hitPart">As output arg.</param>
        /// <param name="attackPart">As output arg.</param>
        /// <returns>True / False.</returns>
        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_foot";

            // Only the right foot against the head counts as a hit.
            if (Collision.Intersects(this.owner, "right_foot", this.owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            return false;
        }
    }
}
