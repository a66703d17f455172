/*
 * Monk jump kick: the hit window is longer while moving sideways, and the hit test checks the head
 * part against the enemy's head, then up_torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Monk
{
	public class JumpKick : BaseJumpKick
	{
		public JumpKick(BasicFighter f) : base(f) {}

		public override CharacterState PrimaryBlock => CharacterState.HeadBlock;

		/// <summary>
		/// While moving, the window is keyframes 25 through 39 inclusive, fifteen keyframes; with
		/// XSpeed exactly 0, only keyframe 25 counts.
		/// </summary>
		protected override bool IsAttackFrame()
		{
			if(owner.XSpeed != 0)
				return owner.CurrentKeyframe >= 25 && owner.CurrentKeyframe <= 39;

			return owner.CurrentKeyframe == 25;
		}

		/// <summary>
		/// A contact with both enemy parts reports head, because head is checked first.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "head";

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
