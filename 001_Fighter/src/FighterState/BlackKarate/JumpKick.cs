/*
 * Jump kick whose active window depends on horizontal movement: while the fighter moves, keyframes
 * 29 through 44 count as attack frames, and standing still only 29 does. The right foot is tested
 * against the head, then the upper torso.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.BlackKarate
{
	public class JumpKick
		: BaseJumpKick
	{
		public JumpKick(BasicFighter f)
			: base(f)
		{ }

		

		protected override bool IsAttackFrame()
		{
			if (owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 29 && owner.CurrentKeyframe <= 44;
			else
				return owner.CurrentKeyframe == 29;
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";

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
