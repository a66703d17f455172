/*
 * Samurai seated punch: two strikes, the handle at firstFrame and the sword at secondFrame.
 * Per-strike flags, cleared on each Run, record landings and played sounds, and the move counts as
 * applied only after both strikes have landed.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Samurai
{
	class SeatPunch : BaseSeatPunch
	{
		/// <summary>
		/// leftApplied belongs to firstFrame and rightApplied to secondFrame, as SetApplied sets
		/// them.
		/// </summary>
		bool rightApplied, leftApplied;
		public bool firstSound, secondSound;
		/// <summary>
		/// The strikes are 39 keyframes apart, at 26 and 65.
		/// </summary>
		const int firstFrame = 26, secondFrame = 65;

		public SeatPunch(BasicCharacter f) : base(f){}

		public override void Run()
		{
			base.Run();

			// The flags are cleared after base.Run, so each new use starts with both strikes open.
			rightApplied = false;
			leftApplied = false;

			firstSound = false;
			secondSound = false;
		}

		public override bool IsApplied => rightApplied && leftApplied;

		/// <summary>
		/// Outside the two strike keyframes neither flag changes, so IsApplied needs both keyframes
		/// to have been marked.
		/// </summary>
		protected override void SetApplied()
		{
			if(owner.CurrentKeyframe == firstFrame)
				leftApplied = true;

			if(owner.CurrentKeyframe == secondFrame)
				rightApplied = true;
		}

		protected override bool IsSoundPlayed() => firstSound && secondSound;

		protected override void SetSoundPlayed()
		{
			if(owner.CurrentKeyframe == firstFrame)
				firstSound = true;

			if(owner.CurrentKeyframe == secondFrame)
				secondSound = true;
		}

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == firstFrame ||
				owner.CurrentKeyframe == secondFrame;
		}

		/// <summary>
		/// The attacking part depends on the keyframe: handle on firstFrame, sword on any other
		/// keyframe. Inside the attack window, that means sword on secondFrame.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;

			if(owner.CurrentKeyframe == firstFrame)
				attackPart = "handle";
			else
				attackPart = "sword";

			// A strike that has landed is not tested again while its keyframe lasts.
			if(owner.CurrentKeyframe == firstFrame && leftApplied || owner.CurrentKeyframe == secondFrame && rightApplied)
				return false;

			// Past the guard, both strikes use the same head-then-up_torso order, so contact with
			// both parts reports head.
			if(Framework.Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
