namespace Fighter.FighterState.MixFight
{
    using Fighter.Framework;
    using Microsoft.Xna.Framework;

    /// <summary>
    /// Class defining state of character during high punch in mix fight.
    /// </summary>
    public class HighPunch : BaseHighPunch
    {
        // Indicates whether the right fist is attacking the opponents torso.
        private bool rightApplied;

        // Indicates whether the left fist is attacking the opponents torso.
        private bool leftApplied;

        // Flags used for interval sound playing, when one punch has been landed.
        public bool firstSound;
        /// <summary>
        /// Public, and reset only in Run, so each flag stays true until the move starts again.
        /// </summary>
        public bool secondSound;

        /// <summary>
        /// Initializes a new instance of the HighPunch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public HighPunch(Characters.BasicCharacter f)
            : base(f)
        {
        }

        /// <summary>
        /// Indicates whether the target has been landed.
        /// </summary>
        public override bool IsApplied
        {
            get
            {
                // The move counts as applied only after both blows have landed; one blow alone
                // leaves the attack open.
                return this.rightApplied && this.leftApplied;
            }
        }

        /// <summary>
        /// Gets the type of attack which the fighter will block in the first place.
        /// </summary>
        public override CharacterState PrimaryBlock
        {
            get
            {
                // The opponent tries the torso block first against this two-blow attack.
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
                // The second blow's keyframe; the first blow lands earlier, at keyframe 26.
                return 51;
            }
        }

        /// <summary>
        /// Run command.
        /// </summary>
        public override void Run()
        {
            // Base setup runs first and the flags are cleared after it, so a restarted move can
            // land both blows again.
            base.Run();

            // Animation started - attack has not been landed yet.
            this.rightApplied = false;
            this.leftApplied = false;

            // There is no need to play any sound yet.
            this.firstSound = false;
            // Both sound flags start false so each blow plays its own sound once.
            this.secondSound = false;
        }

        /// <summary>
        /// Moves the character during animation frames.
        /// </summary>
        /// <param name="gt">Game time.</param>
        public override void Update(GameTime gt)
        {
            // Move character when animation has started but not ended yet.
            if (this.owner.CurrentAnimation == this.GetAnimation() && this.owner.CurrentKeyframe == 24)
            {
                // Keyframe 24 starts a short jump. Speed is set once on that frame and gravity
                // carries the arc from there.
                this.owner.YSpeed = this.owner.JumpYSpeed;
                // Vertical acceleration specific to this jump. A larger value shortens the leap
                // before the first blow at keyframe 26.
                this.owner.YAcc = 0.010f;

                // Horizontal speed follows facing, so the jump always goes toward the side the
                // fighter faces.
                if (!this.owner.TurnedLeft)
                {
                    this.owner.XSpeed = this.owner.JumpXSpeed;
                }
                else
                {
                    this.owner.XSpeed = -1 * this.owner.JumpXSpeed;
                }
            }

            // End movement when character hit the earth.
            if (this.owner.IsOnGround() && this.owner.CurrentKeyframe >= 26)
            {
                // Horizontal drift stops only after landing, and not before keyframe 26, so the
                // first blow still carries momentum.
                this.owner.XSpeed = 0.0f;
            }
        }

        /// <summary>
        /// Checks if the current keyframes are the one when the attack has been landed.
        /// </summary>
        /// <returns>True / False.</returns>
        protected override bool IsAttackFrame()
        {
            // Hits are tested on exactly two keyframes. A frame skipped by the animation misses
            // that blow entirely.
            return this.owner.CurrentKeyframe == 26 || this.owner.CurrentKeyframe == 51;
        }

        /// <summary>
        /// Sets logic indicator to true which has been previously applied.
        /// </summary>
        protected override void SetApplied()
        {
            // Sets logic flag to true so it could not be returned true in the next few frames.
            if (this.owner.CurrentKeyframe == 26)
            {
                // Keyframe 26 is the left-side blow, 51 the right-side one. These must match the
                // frames in IsTargetHit.
                this.leftApplied = true;
            }

            if (this.owner.CurrentKeyframe == 51)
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
            // Reports played only after both blows have sounded. One sound alone still lets the
            // second one play.
            return this.firstSound && this.secondSound;
        }

        /// <summary>
        /// Flags used for interval sound playing, when one punch has been landed.
        /// </summary>
        protected override void SetSoundPlayed()
        {
            // Intervaled sound playing.
            if (this.owner.CurrentKeyframe == 26)
            {
                // Each keyframe sets its own flag, so the two blows sound at separate moments.
                this.firstSound = true;
            }

            if (this.owner.CurrentKeyframe == 51)
            {
                this.secondSound = true;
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
            // The first blow uses the left upper leg, the second the right fist.
            attackPart = "left_up_leg";

            // The flag check stops a blow already landed on this keyframe from scoring again on
            // repeated updates.
            if (this.owner.CurrentKeyframe == 26 && !this.leftApplied)
            {
                if (Collision.Intersects(this.owner, attackPart, this.owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }

            if (this.owner.CurrentKeyframe == 51 && !this.rightApplied)
            {
                // The second blow reaches only the upper torso, like the first.
                if (Collision.Intersects(this.owner, "right_fist", this.owner.Enemy, "up_torso"))
                {
                    attackPart = "right_fist";
                    hitPart = "up_torso";
                    return true;
                }
            }

            return false;
        }
    }
}
