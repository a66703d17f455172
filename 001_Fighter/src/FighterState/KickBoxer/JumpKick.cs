/*
 * Jump kick with the right foot and HeadBlock as primary block: with nonzero XSpeed, keyframes 25
 * to 38 are attack frames, and at rest only keyframe 25 is. The head is tested before the upper
 * torso.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.KickBoxer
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
			// A moving jump gets fourteen active keyframes, a standing one just one.
			if (owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 25 && owner.CurrentKeyframe <= 38;
			else
				return owner.CurrentKeyframe == 25;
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
