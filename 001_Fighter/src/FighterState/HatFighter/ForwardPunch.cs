/*
 * Forward punch with the left fist at attack frame 16 and HeadBlock as primary block; only the
 * enemy's head is tested, so a blow reaching just the torso is no hit.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.HatFighter
{
	public class ForwardPunch
		: BaseForwardPunch
	{

		public ForwardPunch(BasicCharacter f)
			: base(f) { }


		public override int AttackFrame
		{
			get
			{
				return 16;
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

			if (Collision.Intersects(owner, "left_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}
			return false;
		}

	}
}
