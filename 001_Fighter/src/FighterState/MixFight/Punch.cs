namespace Fighter.FighterState.MixFight
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character during a punch in mix fight.
    /// </summary>
    public class Punch : BasePunch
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
        /// Initializes a new instance of the Punch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public Punch(Characters.BasicCharacter f)
            : base(f)
        {
        }

        /// <summary>
        /// Run command.
        /// </summary>
        public override void Run()
        {
            // Base setup runs first, then both blows are re-armed.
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
                // The right, stronger blow's keyframe; the left, faster blow lands at keyframe 16.
                return 27;
            }
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the head block first, matching the head-only targets below.
                return CharacterState.HeadBlock;
            }
        }

        /// <summary>
        /// Indicates whether the target has been landed.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // The attack counts as applied only after both fists have landed.
                return this.rightApplied && this.leftApplied;
            }
        }

        /// <summary>
        /// Sets logic indicator to true which has been previously applied.
        /// </summary>
        protected override void SetApplied()
        {
            // Sets logic flag to true so it could not be returned true in the next few frames.
            if (this.owner.CurrentKeyframe == 16)
            {
                // Keyframe 16 marks the left fist and 27 the right. These must match IsTargetHit.
                this.leftApplied = true;
            }

            if (this.owner.CurrentKeyframe == 27)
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
            if (this.owner.CurrentKeyframe == 16)
            {
                // Separate flags let each fist play its sound at its own keyframe.
                this.firstSound = true;
            }

            if (this.owner.CurrentKeyframe == 27)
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
            // Hits are tested on exactly these two keyframes.
            return this.owner.CurrentKeyframe == 16 || this.owner.CurrentKeyframe == 27;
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
            // Reported part is the fist that lands.
            attackPart = "left_fist";

            // The applied flag blocks a second score from the same fist.
            if (this.owner.CurrentKeyframe == 16 && !this.leftApplied)
            {
                // Left faster fist.
                if (Collision.Intersects(this.owner, "left_fist", this.owner.Enemy, "head"))
                {
                    hitPart = "head";
                    return true;
                }
            }

            // Only the head is reachable by either fist in this move.
            if (this.owner.CurrentKeyframe == 27 && !this.rightApplied)
            {
                // Right stronger fist.
                if (Collision.Intersects(this.owner, "right_fist", this.owner.Enemy, "head"))
                {
                    attackPart = "right_fist";
                    hitPart = "head";
                    return true;
                }
            }

            return false;
        }
    }
}
