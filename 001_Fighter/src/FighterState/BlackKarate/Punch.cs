/*
 * Basic punch with the left fist at attack frame 6, with HeadBlock as its primary block.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.BlackKarate
{
	public class Punch
		: BasePunch
	{
		public Punch(BasicCharacter f)
			: base(f) { }


		public override int AttackFrame
		{
			get
			{
				return 6;
			}
		}

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.HeadBlock; }
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_fist";

			// The head is checked before the upper torso, so an overlap with both reports head; on
			// a miss hitPart stays empty while attackPart is still set.
			if (Collision.Intersects(owner, "left_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			else if (Collision.Intersects(owner, "left_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			return false;


		}

	}
}
