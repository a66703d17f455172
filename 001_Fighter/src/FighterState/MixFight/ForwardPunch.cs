namespace Fighter.FighterState.MixFight
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during forward punch - mix fight.
    /// </summary>
    public class ForwardPunch : BaseForwardPunch
    {
        /// <summary>
        /// Initializes a new instance of the ForwardPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public ForwardPunch(Characters.BasicCharacter f) : base(f)
        {
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // Checked before the other block states when deciding the opponent's defence
                // against this kick.
                return CharacterState.LowBlock;
            }
        }

        /// <summary>
        /// Gets the keyframe number when the fighter is actualy attacking during animation. 
        /// </summary>
        public override int AttackFrame
        {
            get
            {
                // Keyframe of the forward punch animation at which the blow is timed.
                return 38;
            }
        }

        /// <summary>
        /// Checks if the attack breaks the opponent's gard.
        /// </summary>
        /// <param name="hitPart">As output arg.</param>
        /// <param name="attackPart">As output arg.</param>
        /// <returns>True / False.</returns>
        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            // The blow is delivered by the right foot, so this part name is reported even when
            // nothing is hit.
            attackPart = "right_foot";

            // The only reachable target is the upper torso; a right foot over the head or legs is
            // not counted as a hit.
            if (Collision.Intersects(owner, "right_foot", owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }

            return false;
        }
    }
}
