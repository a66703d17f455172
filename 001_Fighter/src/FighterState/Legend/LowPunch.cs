namespace Fighter.FighterState.Legend
{
    using Fighter.Framework;
    using Microsoft.Xna.Framework;

    /// <summary>
    /// Class defining state of character after scorpion low punch in legend.
    /// </summary>
    public class LowPunch : BaseLowPunch
    {
        // Flags that are true when each foot has been applied.
        private bool rightApplied;
        /// <summary>
        /// Each flag is cleared in Run and set once its kick lands.
        /// </summary>
        private bool leftApplied;

        // Indicates whether the sound has beeen played after one successful attack.
        public bool firstSound;
        /// <summary>
        /// Public and reset only in Run.
        /// </summary>
        public bool secondSound;

        // First and second animation frame when the character attacks with a foot.
        private const int firstFrame = 23;
        /// <summary>
        /// firstFrame is the low kick and secondFrame the higher one.
        /// </summary>
        private const int secondFrame = 41;

        /// <summary>
        /// Initializes a new instance of the LowPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public LowPunch(Characters.BasicCharacter f)
            : base(f)
        {
        }

        /// <summary>
        /// Run command.
        /// </summary>
        public override void Run()
        {
            // Base setup runs first, then both kicks are re-armed.
            base.Run();

            // Animation started - attack has not been landed yet.
            this.rightApplied = false;
            this.leftApplied = false;

            // There is no need to play any sound yet.
            this.firstSound = false;
            this.secondSound = false;
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the low block first.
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
                // AttackFrame reports the second kick.
                return secondFrame;
            }
        }

        /// <summary>
        /// Indicates whether the target has been landed.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // Applied only after both kicks have landed.
                return this.rightApplied && this.leftApplied;
            }
        }

        /// <summary>
        /// Sets logic indicator to true which has been previously applied.
        /// </summary>
        protected override void SetApplied()
        {
            // Sets logic flag to true so it could not be returned true in the next few frames.
            if (this.owner.CurrentKeyframe == firstFrame)
            {
                // firstFrame sets the left flag and secondFrame the right, matching IsTargetHit.
                this.leftApplied = true;
            }

            if (this.owner.CurrentKeyframe == secondFrame)
            {
                this.rightApplied = true;
            }
        }

        /// <summary>
        /// Checks if the sound after successful attack has been played.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsSoundPlayed()
        {
            // Reports true only after both kicks have sounded.
            return this.firstSound && this.secondSound;
        }

        /// <summary>
        /// Flags used for interval sound playing, when one punch has been landed.
        /// </summary>
        protected override void SetSoundPlayed()
        {
            // Intervaled sound playing.
            if (this.owner.CurrentKeyframe == firstFrame)
            {
                // Each kick sounds at its own keyframe.
                this.firstSound = true;
            }

            if (this.owner.CurrentKeyframe == secondFrame)
            {
                this.secondSound = true;
            }
        }

        /// <summary>
        /// Checks if the current keyframes are the one when the attack has been landed.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsAttackFrame()
        {
            // Only the two constant keyframes are tested.
            return this.owner.CurrentKeyframe == firstFrame || this.owner.CurrentKeyframe == secondFrame;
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

            // The first kick is tested against the opponent's lower legs, right before left.
            if (this.owner.CurrentKeyframe == firstFrame && !this.leftApplied)
            {
                if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "right_low_leg"))
                {
                    hitPart = "right_low_leg";
                    return true;
                }

                if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "left_low_leg"))
                {
                    hitPart = "left_low_leg";
                    return true;
                }
            }

            // The second kick is tested against head, then upper torso.
            if (this.owner.CurrentKeyframe == secondFrame && !this.rightApplied)
            {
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
            }

            return false;
        }
    }
}
