namespace Fighter.FighterState.Legend
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character after a punch in legend.
    /// </summary>
    internal class Punch : BasePunch
    {
        /// <summary>
        /// Initializes a new instance of the Punch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public Punch(Characters.BasicCharacter f)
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
                // The opponent tries the torso block first, matching the torso-only target.
                return CharacterState.TorsoBlock;
            }
        }

        /// <summary>
        /// Gets the keyframe number when the fighter is actualy attacking during animation. 
        /// </summary>
        public override int AttackFrame
        {
            get
            {
                // Keyframe at which this punch is timed.
                return 15;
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
            attackPart = "right_fist";

            // Only the right fist against the upper torso counts as a hit.
            if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }

            return false;
        }
    }
}
