/*
 * Two-strike forward attack with a sword: keyframes 30 and 52 are the only attack frames, and each
 * strike is tracked separately for whether it landed and whether its sound was set as played. Run
 * clears those flags so every new use starts fresh, and the attack counts as applied only after
 * both strikes have landed. Update drives a forward dash during keyframes 30 to 35 and zeroes
 * horizontal speed otherwise.
 */
using Fighter.Framework;
using Fighter.Characters;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState.Dragon
{
	public class ForwardPunch
		: BaseForwardPunch
	{
		bool warriorSoundPlayed;

		/// <summary>
		/// One flag per strike: leftApplied belongs to keyframe 30 (firstFrame) and rightApplied to
		/// keyframe 52 (secondFrame).
		/// </summary>
		bool rightApplied;
		bool leftApplied;

		public bool firstSound;
		public bool secondSound;

		/// <summary>
		/// Keyframe of each strike; these constants drive the attack frames, the applied and sound
		/// flags, and the choice of sword part.
		/// </summary>
		const int firstFrame = 30;
		const int secondFrame = 52;


        public ForwardPunch(BasicCharacter f)
            : base(f) { }


        public override void Run()
        {
            base.Run();

            rightApplied = false;
            leftApplied = false;

            firstSound = false;
            secondSound = false;
        }

		/// <summary>
		/// True only once both strikes have landed; after the first hit alone it stays false.
		/// </summary>
		public override bool IsApplied
		{
			get
			{
				return rightApplied && leftApplied;
			}
		}

		protected override void SetApplied()
		{
			if (owner.CurrentKeyframe == firstFrame)
				leftApplied = true;
			if (owner.CurrentKeyframe == secondFrame)
				rightApplied = true;
		}

		protected override bool IsSoundPlayed()
		{
			return firstSound && secondSound;
		}

		protected override void SetSoundPlayed()
		{
			if (owner.CurrentKeyframe == firstFrame)
				firstSound = true;
			if (owner.CurrentKeyframe == secondFrame)
				secondSound = true;
		}

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == firstFrame || owner.CurrentKeyframe == secondFrame;
		}

        public override void Update(GameTime gt)
        {
            if (!warriorSoundPlayed && owner.CurrentKeyframe == firstFrame)
            {
                warriorSoundPlayed = true;
            }

            // The dash applies only while this state's animation plays, between keyframes 30 and
            // 35. Speed is twice JumpXSpeed, negated when facing left; for example, JumpXSpeed 0.2
            // gives 0.4 or -0.4.
            if (owner.CurrentAnimation == GetAnimation() &&
                 (owner.CurrentKeyframe >= firstFrame && owner.CurrentKeyframe <= 35))
            {
                if(!owner.TurnedLeft)
                    owner.XSpeed = owner.JumpXSpeed * 2f;
                else
                    owner.XSpeed = -1 * owner.JumpXSpeed * 2f;
            }
            else
            {
                owner.XSpeed = 0f;
            }
        }

        public override CharacterState PrimaryBlock
        {
            get { return CharacterState.TorsoBlock; }
        }

        protected override bool IsTargetHit(
            out string hitPart,
            out string attackPart)
        {
            hitPart = string.Empty;

            // The first strike uses the sword2 part; any other keyframe, which within the attack
            // frames means 52, uses sword.
            if (owner.CurrentKeyframe == firstFrame)
                attackPart = "sword2";
            else
                attackPart = "sword";

            // A strike that has landed is not tested again while its keyframe lasts.
            if (owner.CurrentKeyframe == firstFrame && leftApplied || owner.CurrentKeyframe == secondFrame && rightApplied)
                return false;

            if (Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }
            else if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;


        }

    }
}
