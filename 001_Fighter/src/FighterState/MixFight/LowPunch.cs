namespace Fighter.FighterState.MixFight
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character after low punch in mix fight.
    /// </summary>
    public class LowPunch : BaseLowPunch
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
        /// Initializes a new instance of the LowPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public LowPunch(Characters.BasicCharacter f)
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
            // Base setup runs first, then the per-blow flags are cleared so both blows can land
            // again.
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
                // The second blow's keyframe; the first lands at keyframe 27.
                return 46;
            }
        }

        /// <summary>
        /// Indicates whether the target has been landed.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // The attack counts as applied only once both blows have landed.
                return this.rightApplied && this.leftApplied;
            }
        }

        /// <summary>
        /// Sets logic indicator to true which has been previously applied.
        /// </summary>
        protected override void SetApplied()
        {
            // Sets logic flag to true so it could not be returned true in the next few frames.
            if (this.owner.CurrentKeyframe == 27)
            {
                // Keyframe 27 is the first blow and 46 the second. They must match IsAttackFrame
                // and IsTargetHit.
                this.leftApplied = true;
            }

            if (this.owner.CurrentKeyframe == 46)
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
            // Reports true only after both blows have sounded.
            return this.firstSound && this.secondSound;
        }

        /// <summary>
        /// Flags used for interval sound playing, when one punch has been landed.
        /// </summary>
        protected override void SetSoundPlayed()
        {
            // Intervaled sound playing.
            if (this.owner.CurrentKeyframe == 27)
            {
                // Each keyframe has its own sound flag so the two blows sound separately.
                this.firstSound = true;
            }

            if (this.owner.CurrentKeyframe == 46)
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
            // Only these two keyframes are tested for a hit.
            return this.owner.CurrentKeyframe == 27 || this.owner.CurrentKeyframe == 46;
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
            // The first blow is tested with the left fist, the second with the right.
            attackPart = "left_fist";

            // Without the applied flag, one blow could score repeatedly while the keyframe holds.
            if (this.owner.CurrentKeyframe == 27 && !this.leftApplied)
            {
                // Head first, then upper torso, so overlapping both counts as a head hit.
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

            // The second blow follows the same head-then-torso order.
            if (this.owner.CurrentKeyframe == 46 && !this.rightApplied)
            {
                attackPart = "right_fist";
                if (Collision.Intersects(this.owner, "right_fist", this.owner.Enemy, "head"))
                {
                    hitPart = "head";
                    return true;
                }

                if (Collision.Intersects(this.owner, "right_fist", this.owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }

            return false;
        }
    }
}
