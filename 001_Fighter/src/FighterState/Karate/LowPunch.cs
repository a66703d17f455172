/*
 * Low attack with the right foot at attack frame 24 that aims at the legs: the enemy's right lower
 * leg is tested first, then the left, and the first overlap found names hitPart.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Karate
{
	public class LowPunch
		: BaseLowPunch
	{
		public LowPunch(BasicFighter f)
			: base(f) { }

		public override int AttackFrame
		{
			get
			{
				return 24;
			}
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";

			if (Collision.Intersects(owner, "right_foot", owner.Enemy, "right_low_leg"))
			{
				hitPart = "right_low_leg";
				return true;
			}
			else if (Collision.Intersects(owner, "right_foot", owner.Enemy, "left_low_leg"))
			{
				hitPart = "left_low_leg";
				return true;
			}
			return false;


		}

	}
}
