/*
 * Seat punch with the sword at attack frame 33: the head is tested before the upper torso, so an
 * overlap with both reports head, and a miss leaves hitPart empty.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Katana
{
	class SeatPunch
		: BaseSeatPunch
	{
		public SeatPunch(BasicCharacter f)
			: base(f) { }

		public override int AttackFrame
		{
			get
			{
				return 33;
			}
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
