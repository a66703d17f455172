/*
 * Two-strike low attack on keyframes 47 and 59: the first strike uses the right foot, the second
 * uses sword2. Each strike has its own landed and sound flags, cleared by Run after base.Run.
 * IsApplied turns true only once both have landed, and a landed strike is not tested again.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Dragon
{
	public class LowPunch
		: BaseLowPunch
	{
		bool rightApplied;
		bool leftApplied;

		public bool firstSound;
		public bool secondSound;

		/// <summary>
		/// Attack keyframes: 47 pairs with leftApplied and firstSound, and 59 with rightApplied and
		/// secondSound.
		/// </summary>
		const int firstFrame = 47;
		const int secondFrame = 59;

		public LowPunch(BasicFighter f)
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

		/// <summary>
		/// Sets only the flag for the keyframe in progress; on any other keyframe nothing changes.
		/// </summary>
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
			if (owner.CurrentKeyframe == firstFrame)
				attackPart = "right_foot";
			else
				attackPart = "sword2";

			// A strike that has landed is not tested again while its keyframe lasts.
			if (owner.CurrentKeyframe == firstFrame && leftApplied || owner.CurrentKeyframe == secondFrame && rightApplied)
				return false;

			// The head is checked first, so an overlap with both parts reports head.
			if (Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			else  if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			return false;


		}

	}
}
