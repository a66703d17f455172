/*
 * Jump attack with the sword and HeadBlock as primary block: when moving horizontally, keyframes
 * 25 to 29 are attack frames, and when still only 25 is. The head is tested before the upper
 * torso.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Katana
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
			// Any nonzero XSpeed, left or right, selects the five-keyframe window.
			if (owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 25 && owner.CurrentKeyframe <= 29;
			else
				return owner.CurrentKeyframe == 25;
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "sword";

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
