/*
 * Monk two-strike punch: the right fist can land at keyframe 19 and again at keyframe 28.
 * Per-strike flags, cleared on every Run, record which strikes have landed and which sounds have
 * played. The move counts as applied, and its sound as played, only after both strikes have set
 * their flags.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Demina;

namespace Fighter.FighterState.Monk
{
	class Punch : BasePunch
	{
		/// <summary>
		/// One flag per strike: rightApplied belongs to keyframe 19 and rightApplied2 to keyframe
		/// 28.
		/// </summary>
		bool rightApplied, rightApplied2;
		public bool firstSound, secondSound;
		public Punch(BasicCharacter f) : base(f){}

		public override void Run()
		{
			// The flags are cleared after base.Run, so each new use of the move starts with both
			// strikes open.
			base.Run();

			rightApplied = false;
			rightApplied2 = false;

			firstSound = false;
			secondSound = false;
		}

		public override CharacterState PrimaryBlock => CharacterState.HeadBlock;

		public override int AttackFrame => 28;

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 19 || owner.CurrentKeyframe == 28;
		}

		public override bool IsApplied => rightApplied && rightApplied2;

		/// <summary>
		/// Marks only the strike whose keyframe is current; on any other keyframe nothing changes.
		/// </summary>
		protected override void SetApplied()
		{
			if(owner.CurrentKeyframe == 19)
				rightApplied = true;

			if(owner.CurrentKeyframe == 28)
				rightApplied2 = true;
		}

		protected override bool IsSoundPlayed() => firstSound && secondSound;

		/// <summary>
		/// Follows the same keyframe split as SetApplied, so each strike's sound is tracked
		/// separately.
		/// </summary>
		protected override void SetSoundPlayed()
		{
			if(owner.CurrentKeyframe == 19)
				firstSound = true;

			if(owner.CurrentKeyframe == 28)
				secondSound = true;
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";

			// A strike that has landed is not tested again while its keyframe lasts.
			if(owner.CurrentKeyframe == 19 && rightApplied || owner.CurrentKeyframe == 28 && rightApplied2)
				return false;

			// Contact is tested only on the two strike keyframes, and only against the enemy's
			// head.
			if(owner.CurrentKeyframe == 19 || owner.CurrentKeyframe == 28)
			{
				if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
				{
					hitPart = "head";
					return true;
				}
			}

			return false;
		}
	}
}
