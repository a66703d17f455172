/*
 * RedBelt jump kick: the left foot is tested against the enemy's head, then up_torso, over a
 * window that depends on horizontal speed.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.RedBelt
{
	public class JumpKick : BaseJumpKick
	{
		public JumpKick(BasicFighter f) : base(f) {}

		public override CharacterState PrimaryBlock => CharacterState.HeadBlock;

		/// <summary>
		/// While moving, the window is keyframes 29 to 45 inclusive; with XSpeed exactly 0, only
		/// keyframe 29 counts.
		/// </summary>
		protected override bool IsAttackFrame()
		{
			if(owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 29 && owner.CurrentKeyframe <= 45;

			return owner.CurrentKeyframe == 29;
		}

		/// <summary>
		/// Head is checked first, so contact with both parts reports head.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";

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
