/*
 * Samurai low punch: a low sword strike with keyframe 40 as its attack frame, answered by
 * LowBlock.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Samurai
{
	public class LowPunch : BaseLowPunch
	{
		public LowPunch(BasicFighter f) : base(f){}

		public override int AttackFrame => 40;

		public override CharacterState PrimaryBlock => CharacterState.LowBlock;

		/// <summary>
		/// The left lower leg is tested before the right, so contact with both reports
		/// left_low_leg. A miss returns false with hitPart empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "sword";

			if(Framework.Collision.Intersects(owner, "sword", owner.Enemy, "left_low_leg"))
			{
				hitPart = "left_low_leg";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "sword", owner.Enemy, "right_low_leg"))
			{
				hitPart = "right_low_leg";
				return true;
			}

			return false;
		}
	}
}
