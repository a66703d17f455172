namespace Fighter.FighterState.MixFight
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during jump kick in mix fight.
    /// </summary>
    public class JumpKick : BaseJumpKick
    {
        /// <summary>
        /// Initializes a new instance of the JumpKick class.
        /// </summary>
        /// <param name="f">Character.</param>
        public JumpKick(Characters.BasicFighter f)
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
                // The opponent tries the head block first against this jump kick.
                return CharacterState.HeadBlock;
            }
        }

        /// <summary>
        /// Checks if the current keyframes are the one when the attack has been landed.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsAttackFrame()
        {
            // While the fighter still moves sideways, every keyframe from 25 to 39 can hit.
            // Standing still, only keyframe 25 can.
            if (this.owner.XSpeed != 0)
            {
                // While moving
                return this.owner.CurrentKeyframe >= 25 && this.owner.CurrentKeyframe <= 39;
            }
            else
            {
                // Not moving.
                return this.owner.CurrentKeyframe == 25;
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
            // Only the left foot is tested, against two targets.
            attackPart = "left_foot";

            // The head is tested before the torso, so overlapping both reports a head hit.
            if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }

            return false;
        }
    }
}
