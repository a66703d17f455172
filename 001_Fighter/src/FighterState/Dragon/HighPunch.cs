/*
 * Two-strike sword high attack on keyframes 52 and 67, each strike with its own landed and sound
 * flags. Run clears all four after base.Run, IsApplied needs both strikes to have landed, and the
 * hit test skips a strike whose flag is already set.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Dragon
{
	public class HighPunch
		: BaseHighPunch
	{
		bool rightApplied;
		bool leftApplied;

		public bool firstSound;
		public bool secondSound;

		/// <summary>
		/// Attack keyframes: firstFrame pairs with leftApplied and firstSound, and secondFrame with
		/// rightApplied and secondSound.
		/// </summary>
		const int firstFrame = 52;
		const int secondFrame = 67;

		public HighPunch(BasicCharacter f)
			: base(f) { }

		public override void Run()
		{
			base.Run();

			rightApplied = false;
			leftApplied = false;

			firstSound = false;
			secondSound = false;
		}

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

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.TorsoBlock; }
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;

			// The sword part is used on keyframe 52 and sword2 on any other keyframe, which within
			// the attack frames means 67.
			if (owner.CurrentKeyframe == firstFrame)
				attackPart = "sword";
			else
				attackPart = "sword2";

			// A strike that has landed is not tested again while its keyframe lasts.
			if (owner.CurrentKeyframe == firstFrame && leftApplied || owner.CurrentKeyframe == secondFrame && rightApplied)
				return false;

			// The head is tested before the upper torso, so an overlap with both reports head.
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
