namespace Fighter.FighterState.MixFight
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during seat punch in mix fight.
    /// </summary>
    public class SeatPunch : BaseSeatPunch
    {
        // Indicates whether the right fist has been applied and has reached an enemy for a succesfull attack.
        private bool rightApplied;

        // Indicates whether the left fist has been applied and has reached an enemy for a succesfull attack.
        private bool leftApplied;

        // Flags used for interval sound playing, when one punch has been landed.
        public bool firstSound;
        /// <summary>
        /// Public and reset only in Run.
        /// </summary>
        public bool secondSound;

        /// <summary>
        /// Initializes a new instance of the SeatPunch class.
        /// </summary>
        /// <param name="f">CHaracter.</param>
        public SeatPunch(Characters.BasicCharacter f)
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
        /// Run command.
        /// </summary>
        public override void Run()
        {
            // Base setup runs first, then both fists are re-armed.
            base.Run();

            // Animation started - attack has not been landed yet.
            this.rightApplied = false;
            this.leftApplied = false;

            // There is no need to play any sound yet.
            this.firstSound = false;
            this.secondSound = false;
        }

        /// <summary>
        /// Gets the keyframe number when the fighter is actualy attacking during animation. 
        /// </summary>
        public override int AttackFrame
        {
            get
            {
                // The right fist's keyframe; the left lands at keyframe 22.
                return 45;
            }
        }

        /// <summary>
        /// Indicates whether the target has been landed.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // Both fists must land before the attack counts as applied.
                return this.rightApplied && this.leftApplied;
            }
        }

        /// <summary>
        /// Sets logic indicator to true which has been previously applied.
        /// </summary>
        protected override void SetApplied()
        {
            // Sets logic flag to true so it could not be returned true in the next few frames.
            if (this.owner.CurrentKeyframe == 22)
            {
                // Keyframe 22 marks the left fist and 45 the right, matching IsTargetHit.
                this.leftApplied = true;
            }

            if (this.owner.CurrentKeyframe == 45)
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
            // Reports true only after both fists have sounded.
            return this.firstSound && this.secondSound;
        }

        /// <summary>
        /// Flags used for interval sound playing, when one punch has been landed.
        /// </summary>
        protected override void SetSoundPlayed()
        {
            // Intervaled sound playing.
            if (this.owner.CurrentKeyframe == 22)
            {
                // Each fist sounds at its own keyframe.
                this.firstSound = true;
            }

            if (this.owner.CurrentKeyframe == 45)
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
            // Only these two keyframes are tested.
            return this.owner.CurrentKeyframe == 22 || this.owner.CurrentKeyframe == 45;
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
            // Starts as the left fist. It is switched to the right fist for the second blow.
            attackPart = "left_fist";

            // Head is tested before torso, so overlapping both reports a head hit.
            if (this.owner.CurrentKeyframe == 22 && !this.leftApplied)
            {
                // Left fist.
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
            }

            // The applied flag keeps this blow from scoring twice while keyframe 45 holds.
            if (this.owner.CurrentKeyframe == 45 && !this.rightApplied)
            {
                // Right stronger fist.
                attackPart = "right_fist";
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
