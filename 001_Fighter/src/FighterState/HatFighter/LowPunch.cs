/*
 * Low punch with the right fist and TorsoBlock as primary block; keyframes 19 and 32 are both
 * attack frames.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.HatFighter
{
	public class LowPunch
		: BaseLowPunch
	{
		public LowPunch(BasicFighter f)
			: base(f) { }

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.TorsoBlock; }
		}

		public override int AttackFrame
		{
			get
			{
				return 32;
			}
		}

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 19 || owner.CurrentKeyframe ==32;
		}
		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";

			// The upper torso is tested before the head, so an overlap with both reports up_torso
			// rather than head.
			if (Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			else if (Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			return false;


		}

	}
}
