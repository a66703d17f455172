/*
 * Forward punch for this fighter: the right fist sets the attack frame to 9, only the enemy's head
 * is tested, and HeadBlock is reported as the primary block against it.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.BlackKarate
{
	public class ForwardPunch
		: BaseForwardPunch
	{
		public ForwardPunch(BasicCharacter f)
			: base(f) { }

		public override CharacterState PrimaryBlock
		{
			get { return CharacterState.HeadBlock; }
		}


		public override int AttackFrame
		{
			get
			{
				return 9;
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
