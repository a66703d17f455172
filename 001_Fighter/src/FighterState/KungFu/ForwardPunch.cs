namespace Fighter.FighterState.KungFu
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during forward punch.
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
        /// Gets the keyframe number when the fighter is actualy attacking during animation. 
        /// </summary>
        public override int AttackFrame
        {
            get
            {
                // Keyframe at which the forward punch is timed.
                return 24;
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
            attackPart = "left_fist";

            // Head is tested before torso, so overlapping both reports a head hit.
            if (Collision.Intersects(this.owner, "left_fist", this.owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            if (Collision.Intersects(this.owner, "left_fist", this.owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }

            return false;
        }
    }
}
