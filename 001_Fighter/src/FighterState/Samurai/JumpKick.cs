/*
 * Samurai jump kick: the sword is tested against the enemy's head, then up_torso, over a window
 * that depends on horizontal speed.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Samurai
{
	public class JumpKick : BaseJumpKick
	{
		public JumpKick(BasicFighter f) : base(f) {}

		public override CharacterState PrimaryBlock => CharacterState.HeadBlock;

		/// <summary>
		/// While moving, the window is keyframes 22 to 39 inclusive, eighteen keyframes; with
		/// XSpeed exactly 0, only keyframe 22 counts.
		/// </summary>
		protected override bool IsAttackFrame()
		{
			if(owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 22 && owner.CurrentKeyframe <= 39;

			return owner.CurrentKeyframe == 22;
		}

		/// <summary>
		/// Head is checked first, so contact with both parts reports head.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "sword";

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
