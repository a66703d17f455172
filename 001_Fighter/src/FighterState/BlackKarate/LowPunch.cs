/*
 * Low punch delivered with the left foot at attack frame 25; only the enemy's upper torso is
 * tested, so hitPart stays empty on a miss.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.BlackKarate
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
				return 25;
			}
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";

			if (Collision.Intersects(owner, "left_foot", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			return false;


		}
	}
}
