namespace Fighter.FighterState.Master
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during low punch in master.
    /// </summary>
    public class LowPunch : BaseLowPunch
    {
        /// <summary>
        /// Initializes a new instance of the LowPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public LowPunch(Characters.BasicFighter f)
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
                // The opponent tries the torso block first.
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
                // Keyframe at which the low punch is timed.
                return 34;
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

            // The left fist is tested against the head first, then the upper torso.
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
