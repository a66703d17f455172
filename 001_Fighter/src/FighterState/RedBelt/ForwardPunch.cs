/*
 * RedBelt forward punch: a one-keyframe burst of speed at keyframe 32, followed by a right-foot
 * strike tested only at keyframe 33.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.RedBelt
{
	class ForwardPunch : BaseForwardPunch
	{
		public ForwardPunch(BasicCharacter f) : base(f){}

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 33;
		}

		public override void Update(GameTime gt)
		{
			// The burst is six times JumpXSpeed, signed by facing; for example, a JumpXSpeed of
			// 0.5 gives 3 when not turned left and -3 when turned left. Every other keyframe,
			// including those of another animation, sets XSpeed to 0, so the burst lasts one
			// keyframe.
			if(owner.CurrentAnimation == GetAnimation() && owner.CurrentKeyframe == 32)
			{
				if(!owner.TurnedLeft)
					owner.XSpeed = owner.JumpXSpeed * 6;
				else
					owner.XSpeed = owner.JumpXSpeed * -1 * 6;
			}
			else
				owner.XSpeed = 0f;
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";

			// The keyframe check repeats the window so contact away from keyframe 33 never counts.
			// Head is tested before up_torso.
			if(owner.CurrentKeyframe == 33)
			{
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
			}

			return false;
		}
	}
}
