namespace Fighter.FighterState.Legend
{
    using Fighter.Framework;
    using Microsoft.Xna.Framework;

    /// <summary>
    /// Class defining state of character during forward punch in legend.
    /// </summary>
    public class ForwardPunch : BaseForwardPunch
    {
        // Flags that are true when each fist has been applied.
        private bool rightApplied;
        /// <summary>
        /// Each flag is cleared in Run and set once its fist lands.
        /// </summary>
        private bool leftApplied;

        // Indicates whether the sound has beeen played after one successful attack.
        public bool firstSound;
        /// <summary>
        /// Public and reset only in Run.
        /// </summary>
        public bool secondSound;

        // First and second animation frame when the character attacks with a fist.
        private const int firstFrame = 11;
        /// <summary>
        /// These constants drive the hit test, applied flags, sounds and lunge. Changing one moves
        /// all of them together.
        /// </summary>
        private const int secondFrame = 25;

        /// <summary>
        /// Initializes a new instance of the ForwardPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public ForwardPunch(Characters.BasicCharacter f)
            : base(f)
        {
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
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the torso block first, the only target either fist can reach.
                return CharacterState.TorsoBlock;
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
                // firstFrame marks the left fist and secondFrame the right, matching IsTargetHit.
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
            // Reports true only after both fists have sounded.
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
                // Each fist sounds at its own keyframe.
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
        /// Indicates whether the target has been landed.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // Applied only once both fists have landed.
                return this.rightApplied && this.leftApplied;
            }
        }

        /// <summary>
        /// Moves the character during animation frames.
        /// </summary>
        /// <param name="gt">Game time.</param>
        public override void Update(GameTime gt)
        {
            // Move character when animation has started but not ended yet.
            if (this.owner.CurrentAnimation == this.GetAnimation() && this.owner.CurrentKeyframe == secondFrame)
            {
                // On secondFrame the fighter lunges at three times the jump speed toward the
                // facing side, during the right fist.
                if (!this.owner.TurnedLeft)
                {
                    this.owner.XSpeed = this.owner.JumpXSpeed * 3.0f;
                }
                else
                {
                    this.owner.XSpeed = -1.0f * this.owner.JumpXSpeed * 3.0f;
                }
            }
            else
            {
                // Every other frame forces horizontal speed to zero, so the lunge lasts only while
                // secondFrame holds.
                this.owner.XSpeed = 0.0f;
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
            // Left empty unless one of the two keyframe branches runs.
            attackPart = string.Empty;

            // The applied flag stops the left fist from scoring twice on its keyframe.
            if (this.owner.CurrentKeyframe == firstFrame && !this.leftApplied)
            {
                attackPart = "left_fist";
                if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }

            if (this.owner.CurrentKeyframe == secondFrame && !this.rightApplied)
            {
                // The right fist is reported for the second blow.
                attackPart = "right_fist";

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
