/*
 * Punch with the right fist at attack frame 14 and HeadBlock as primary block; only the enemy's
 * head is tested, so a torso-only overlap is no hit.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.KickBoxer
{
	public class Punch
		: BasePunch
	{
		public Punch(BasicCharacter f)
			: base(f) { }

		public override CharacterState PrimaryBlock
		{
			get
			{
				return CharacterState.HeadBlock;
			}
		}
		public override int AttackFrame
		{
			get
			{
				return 14;
			}
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";

			if (Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			return false;


		}

	}
}
