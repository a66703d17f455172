namespace Fighter.FighterState.Master
{
    using Fighter.Framework;
    using Microsoft.Xna.Framework;

    /// <summary>
    /// Class defining state of character during batman high punch in master.
    /// </summary>
    internal class HighPunch : BaseHighPunch
    {
        // Indicates whether the first right foot has already met the opponent's torso.
        public bool firstApplied;

        // Indicates whether the left foot has already met the opponent's torso.
        public bool secondApplied;

        // Indicates whether the second right foot has already met the opponent's torso.
        public bool thirdApplied;

        // Flags used for interval sound playing, when some of the above mentioned applications is true,
        // which means that attack has succeeded.
        public bool firstSound;
        /// <summary>
        /// Public fields, reset only in Run.
        /// </summary>
        public bool secondSound;
        public bool thirdSound;

        /// <summary>
        /// Initializes a new instance of the HighPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public HighPunch(Characters.BasicCharacter f)
            : base(f)
        {
        }

        /// <summary>
        /// Run command.
        /// </summary>
        public override void Run()
        {
            // Base setup runs first, then all three kicks are re-armed.
            base.Run();

            // Foots should not be applied at the beginning of the special attack.
            this.firstApplied = false;
            this.secondApplied = false;
            this.thirdApplied = false;

            // Sounds must not be played at the beginning.
            this.firstSound = false;
            this.secondSound = false;
            // All three sound flags start false so each kick sounds once.
            this.thirdSound = false;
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
            // The left foot is the default, used for the middle kick at keyframe 37.
            attackPart = "left_foot";

            // The first kick (25) and third kick (44) use the right foot.
            if (this.owner.CurrentKeyframe == 25 || this.owner.CurrentKeyframe == 44)
            {
                attackPart = "right_foot";
            }

            // A kick that has landed is not tested again while its keyframe lasts.
            if (this.owner.CurrentKeyframe == 25 && this.firstApplied || this.owner.CurrentKeyframe == 37 && this.secondApplied || this.owner.CurrentKeyframe == 44 && this.thirdApplied)
            {
                return false;
            }

            // Only the head is tested, for every kick.
            if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the current keyframes are the one when one of the foots has attacking the opponent.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsAttackFrame()
        {
            // Three hit keyframes, one per kick. These must match SetApplied and SetSoundPlayed.
            return this.owner.CurrentKeyframe == 25 || this.owner.CurrentKeyframe == 37 || this.owner.CurrentKeyframe == 44;
        }

        /// <summary>
        /// Indicates whether the attack break its target gard.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // Applied only after all three kicks have landed.
                return this.firstApplied && this.secondApplied && this.thirdApplied;
            }
        }

        /// <summary>
        /// Sets logic indicator to true which has been previously applied.
        /// </summary>
        protected override void SetApplied()
        {
            // Keyframe 25 is the first kick, 37 the second and 44 the third.
            if (this.owner.CurrentKeyframe == 25)
            {
                this.firstApplied = true;
            }

            if (this.owner.CurrentKeyframe == 37)
            {
                this.secondApplied = true;
            }

            if (this.owner.CurrentKeyframe == 44)
            {
                this.thirdApplied = true;
            }
        }

        /// <summary>
        /// Checks if the sound after successful attack has been played.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsSoundPlayed()
        {
            // Reports true only after all three kicks have sounded.
            return this.firstSound && this.secondSound && this.thirdSound;
        }

        /// <summary>
        /// Flags used for interval sound playing, when one punch has been landed.
        /// </summary>
        protected override void SetSoundPlayed()
        {
            // Intervaled sound playing.
            if (this.owner.CurrentKeyframe == 25)
            {
                // Each kick sounds at its own keyframe.
                this.firstSound = true;
            }

            if (this.owner.CurrentKeyframe == 37)
            {
                this.secondSound = true;
            }

            if (this.owner.CurrentKeyframe == 44)
            {
                this.thirdSound = true;
            }
        }

        /// <summary>
        /// Moves the character during animation frames.
        /// </summary>
        /// <param name="gt">Game time.</param>
        public override void Update(GameTime gt)
        {
            // Move character when animation has started but not ended yet.
            if (this.owner.CurrentAnimation == this.GetAnimation() && this.owner.CurrentKeyframe == 13)
            {
                // Keyframe 13 launches the jump that carries all three kicks.
                this.owner.YSpeed = this.owner.JumpYSpeed;
                // Light gravity keeps the fighter airborne long enough for kicks at keyframes 25
                // to 44.
                this.owner.YAcc = 0.002f;

                // Horizontal speed follows facing direction.
                if (!this.owner.TurnedLeft)
                {
                    this.owner.XSpeed = this.owner.JumpXSpeed;
                }
                else
                {
                    this.owner.XSpeed = -1 * this.owner.JumpXSpeed;
                }
            }

            // End movement when character hit the earth in the last keyframe attack.
            if (this.owner.IsOnGround() && this.owner.CurrentKeyframe >= 60)
            {
                // Sideways drift stops only after landing at or beyond keyframe 60.
                this.owner.XSpeed = 0.0f;
            }
        }

        /// <summary>
        /// Determins which command is going to be excecuted.
        /// </summary>
        /// <param name="command">Command type.</param>
        /// <returns>New state.</returns>
        public override CharacterState TransitTo(CharacterCommand command)
        {
            // Character hit the earth in the last frame, finished attacking of
            // any command has been handled.
            if (command == CharacterCommand.Hit || (this.owner.Position.Y >= 190.0f && this.owner.CurrentKeyframe > 60))
            {
                return base.TransitTo(command);
            }

            // Any other command is ignored while the move runs.
            return CharacterState.None;
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the head block first, matching the head-only target.
                return CharacterState.HeadBlock;
            }
        }
    }
}
