/*
 * High attack with the left foot at attack frame 21 and HeadBlock as primary block; only the
 * enemy's head is tested, so an overlap with the torso alone is no hit.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Karate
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
				return 21;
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
			attackPart = "left_foot";

			if (Collision.Intersects(owner, "left_foot", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			return false;
		}

	}
}
