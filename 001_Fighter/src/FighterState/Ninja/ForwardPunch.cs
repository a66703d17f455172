/*
 * Ninja forward punch as a leaping kick: keyframe 21 launches a jump, the left foot can hit during
 * keyframes 33 to 39, and the state holds until the fighter lands past keyframe 60.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Ninja
{
	class ForwardPunch : BaseForwardPunch
	{
		public ForwardPunch(BasicCharacter f) : base(f){}

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe >= 33 && owner.CurrentKeyframe <= 39;
		}

		public override void Update(GameTime gt)
		{
			// Comparing CurrentAnimation stops keyframe 21 of another animation from launching the
			// jump. The launch sets YSpeed to JumpYSpeed, YAcc to 0.002, and XSpeed to +JumpXSpeed
			// when not turned left, or -JumpXSpeed when turned left.
			if(owner.CurrentAnimation == GetAnimation() && owner.CurrentKeyframe == 21)
			{
				owner.YSpeed = owner.JumpYSpeed;
				owner.YAcc = 0.002f;

				if(!owner.TurnedLeft)
					owner.XSpeed = owner.JumpXSpeed;
				else
					owner.XSpeed = owner.JumpXSpeed * -1;
			}

			// Horizontal motion stops only after landing, from keyframe 60 on.
			if(owner.IsOnGround() && owner.CurrentKeyframe >= 60)
				owner.XSpeed = 0f;
		}

		/// <summary>
		/// Until the fighter has landed past keyframe 60, only Hit reaches base.TransitTo, and
		/// every other command, Out included, answers None. On keyframe 60 itself, speed is zeroed
		/// but the transition waits for keyframe 61.
		/// </summary>
		public override CharacterState TransitTo(CharacterCommand command)
		{
			if(command == CharacterCommand.Hit ||
				owner.IsOnGround() && owner.CurrentKeyframe > 60)
				return base.TransitTo(command);

			return CharacterState.None;
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";

			if(Framework.Collision.Intersects(owner, "left_foot", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "left_foot", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
