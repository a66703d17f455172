/*
 * High punch whose blow comes from the left foot. It uses attack frame 26 and TorsoBlock as the
 * primary block, and the hit test reports the head when it overlaps, else the upper torso.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.BlackKarate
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
				return 26;
			}
		}

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.TorsoBlock; }
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";

			// The head is tested first, so it wins when both parts overlap.
			if (Collision.Intersects(owner, "left_foot", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			else
				if (Collision.Intersects(owner, "left_foot", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			return false;
		}

	}
}
