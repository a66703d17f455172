namespace Fighter.FighterState.KickBoxer
{
    using Fighter.Framework;
    using Microsoft.Xna.Framework;

    /// <summary>
    /// Class defining state of character during forward punch in kickboxer.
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
                // The opponent tries the head block first, the only target reachable here.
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
                // Keyframe at which the forward kick is timed.
                return 29;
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
