/*
 * Low sword strike at attack frame 42 with LowBlock as primary block.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Katana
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
				return 42;
			}
		}

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.LowBlock; }
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "sword";

			// The upper torso is tested before the head here, so an overlap with both reports
			// up_torso; on a miss hitPart stays empty.
			if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			else
				if (Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
				{
					hitPart = "head";
					return true;
				}
			return false;


		}

	}
}
