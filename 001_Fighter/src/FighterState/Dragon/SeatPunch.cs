/*
 * Seat punch that strikes only on keyframe 36, testing the sword against the enemy's head first
 * and upper torso second; on a miss hitPart stays empty.
 */
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Dragon
{
	class SeatPunch
		: BaseSeatPunch
	{
		public SeatPunch(BasicCharacter f)
			: base(f) { }

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 36;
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
