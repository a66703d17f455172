/*
 * Monk low punch: a right-foot sweep tested against the enemy's feet during a short keyframe
 * window.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Monk
{
	public class LowPunch : BaseLowPunch
	{
		public LowPunch(BasicFighter f) : base(f){}

		/// <summary>
		/// The window is keyframes 28 to 32 inclusive; 33 is excluded by the strict comparison.
		/// </summary>
		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe < 33 && owner.CurrentKeyframe >= 28;
		}

		public override CharacterState PrimaryBlock => CharacterState.LowBlock;

		/// <summary>
		/// The right foot is tested against the enemy's right foot first, then the left foot. If
		/// both miss, the result is false and hitPart stays empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";
			
			if(Framework.Collision.Intersects(owner, "right_foot", owner.Enemy, "right_foot"))
			{
				hitPart = "right_foot";
				return true;
			}
			
			if(Framework.Collision.Intersects(owner, "right_foot", owner.Enemy, "left_foot"))
			{
				hitPart = "left_foot";
				return true;
			}
			
			return false;
		}
	}
}
