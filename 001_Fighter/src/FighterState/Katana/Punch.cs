/*
 * Sword punch at attack frame 40 with LowBlock as primary block. The sword is tested against the
 * head, then the upper torso, and the first overlap names hitPart, with empty meaning no hit.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Katana
{
	public class Punch
		: BasePunch
	{
		public Punch(BasicCharacter f)
			: base(f) { }

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.LowBlock; }
		}

		public override int AttackFrame
		{
			get
			{
				return 40;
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
