/*
 * Monk seated punch: a lunge starts at keyframe 18, the right fist can hit during keyframes 23 to
 * 30, and the move returns to Seating when the animation completes.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Demina;

namespace Fighter.FighterState.Monk
{
	class SeatPunch : BaseSeatPunch
	{
		public SeatPunch(BasicCharacter f) : base(f){}

		public override CharacterState PrimaryBlock => CharacterState.HeadBlock;

		protected override bool IsAttackFrame() => owner.CurrentKeyframe >= 23 && owner.CurrentKeyframe <= 30;

		public override void Update(GameTime gt)
		{
			if(owner.CurrentKeyframe == 18)
			{
				// The lunge starts at keyframe 18, five keyframes before the hit window opens.
				ApplyForwardSpeed(1.8f, 0.02f);
			}
		}

		/// <summary>
		/// up_torso is tested before head, so a fist touching both reports up_torso.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";

			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			return false;
		}

		public override CharacterState TransitTo(CharacterCommand command)
		{
			if(command == CharacterCommand.Out)
				return CharacterState.Out;

			if(command == CharacterCommand.Hit)
				return CharacterState.Hit;

			// XSpeed is zeroed only here, when the animation completes. The lunge therefore lasts
			// the whole move unless Out or Hit takes over first.
			if(owner.AnimationComplete)
			{
				owner.XSpeed = 0;
				return CharacterState.Seating;
			}

			return CharacterState.None;
		}
	}
}
