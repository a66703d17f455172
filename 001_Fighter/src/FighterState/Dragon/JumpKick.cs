/*
 * Jump kick with the right foot and HeadBlock as primary block: when moving horizontally,
 * keyframes 22 to 45 are attack frames, and when still only keyframe 24 is. The head is tested
 * before the upper torso.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Dragon
{
	public class JumpKick
		: BaseJumpKick
	{
		public JumpKick(BasicFighter f)
			: base(f)
		{ }

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.HeadBlock; }
		}

		protected override bool IsAttackFrame()
		{
			// Any nonzero XSpeed, in either direction, selects the wide window.
			if (owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 22 && owner.CurrentKeyframe <= 45;
			else
				return owner.CurrentKeyframe == 24;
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
