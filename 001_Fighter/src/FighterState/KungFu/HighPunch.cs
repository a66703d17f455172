namespace Fighter.FighterState.KungFu
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during high punch.
    /// </summary>
    public class HighPunch : BaseHighPunch
    {
        /// <summary>
        /// Initializes a new instance of the HighPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public HighPunch(Characters.BasicCharacter f)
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
                // Keyframe at which this high kick is timed.
                return 23;
            }
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the head block first, the only target reachable here.
                return CharacterState.HeadBlock;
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

            // Only the right foot against the head counts.
            if (Collision.Intersects(this.owner, "right_foot", this.owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            return false;
        }
    }
}
