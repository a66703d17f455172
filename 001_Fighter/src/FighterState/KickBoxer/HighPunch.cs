/*
 * High kick with the right foot whose attack frames span keyframes 31 to 40 inclusive, ten in all;
 * the head is tested before the upper torso, and a miss leaves hitPart empty.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.KickBoxer
{
	public class HighPunch
		: BaseHighPunch
	{
		public HighPunch(BasicCharacter f)
			: base(f) { }

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe >= 31 && owner.CurrentKeyframe <= 40;

		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";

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
