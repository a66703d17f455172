namespace Fighter.FighterState.KungFu
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during jump kick.
    /// </summary>
    public class JumpKick : BaseJumpKick
    {
        /// <summary>
        /// Initializes a new instance of the JumpKick class.
        /// </summary>
        /// <param name="f">CHaracter.</param>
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
                // The opponent tries the head block first.
                return CharacterState.HeadBlock;
            }
        }

        /// <summary>
        /// Checks if the current keyframes are the one when the attack has been landed.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsAttackFrame()
        {
            // While moving, keyframes 34 to 45 can all hit. Standing still, only keyframe 34 can.
            if (this.owner.XSpeed != 0)
            {
                // While moving
                return this.owner.CurrentKeyframe >= 34 && this.owner.CurrentKeyframe <= 45;
            }
            else
            {
                // Not moving.
                return this.owner.CurrentKeyframe == 34;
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
            // The right foot is tested, head before torso.
            attackPart = "right_foot";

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
