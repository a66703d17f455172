/*
 * Forward attack delivered with the left foot at attack frame 19, with TorsoBlock as primary
 * block. The hit test reports head on overlap, else the upper torso, and leaves hitPart empty on a
 * miss.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Karate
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
				return 19;
			}
		}
		public override CharacterState PrimaryBlock
		{
			get
			{
				return CharacterState.TorsoBlock;
			}
		}
		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";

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
