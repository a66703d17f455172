/*
 * High sword strike at attack frame 45; the sword is tested against the enemy's head, then the
 * upper torso, and hitPart stays empty when neither overlaps.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Katana
{
	public class HighPunch
		: BaseHighPunch
	{
		public HighPunch(BasicCharacter f)
			: base(f) { }

		public override int AttackFrame
		{
			get
			{
				return 45;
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
