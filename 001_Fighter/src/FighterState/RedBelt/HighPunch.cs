/*
 * RedBelt high punch as a jumping kick: keyframe 10 launches a lower jump, the right foot can hit
 * during keyframes 17 to 25, and the state holds until the fighter lands at keyframe 43 or later.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.RedBelt
{
	class HighPunch : BaseHighPunch
	{
		public HighPunch(BasicCharacter f) : base(f){}

		/// <summary>
		/// The window is keyframes 17 through 25 inclusive, nine keyframes, all while airborne
		/// after the launch at 10.
		/// </summary>
		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe >= 17 && owner.CurrentKeyframe <= 25;
		}

		public override void Update(GameTime gt)
		{
			// The jump uses JumpYSpeed divided by 1.3, so a JumpYSpeed of -1.3 becomes -1.0.
			// Comparing CurrentAnimation keeps keyframe 10 of another animation from launching it.
			if(owner.CurrentAnimation == GetAnimation() && owner.CurrentKeyframe == 10)
			{
				owner.YSpeed = owner.JumpYSpeed/1.3f;
				owner.YAcc = 0.002f;

				if(!owner.TurnedLeft)
					owner.XSpeed = owner.JumpXSpeed;
				else
					owner.XSpeed = owner.JumpXSpeed * -1;
			}

			if(owner.IsOnGround() && owner.CurrentKeyframe >= 43)
				owner.XSpeed = 0f;
		}

		/// <summary>
		/// Only Hit, or landing at keyframe 43 or later, reaches base.TransitTo; everything else
		/// answers None. The same threshold as Update means the fighter stops and may leave the
		/// state on the same keyframe.
		/// </summary>
		public override CharacterState TransitTo(CharacterCommand command)
		{
			if(command == CharacterCommand.Hit ||
				owner.IsOnGround() && owner.CurrentKeyframe >= 43)
				return base.TransitTo(command);

			return CharacterState.None;
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";
			
			if(Framework.Collision.Intersects(owner, "right_foot", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "right_foot", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
