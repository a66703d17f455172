/*
 * Thai forward strike. It uses the right foot at keyframe 28, and only the upper torso can be hit,
 * so contact with the head alone does not count. Out and Hit are checked here before the remaining
 * transitions are passed to BaseForwardPunch.
 */
using Fighter.Characters;
using Fighter.Efects;
using Fighter.Framework;

namespace Fighter.FighterState.Thai
{
	class ForwardPunch : BaseForwardPunch
	{
		public ForwardPunch (BasicCharacter f) : base (f)
		{
		}

		public override int AttackFrame {
			get { return 28; }
		}
			

		protected override bool IsTargetHit (out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = BasicFighter.RIGHT_FOOT;
			if (Collision.Intersects (owner, BasicFighter.RIGHT_FOOT, owner.Enemy, BasicFighter.UP_TORSO)) {
				hitPart = BasicFighter.UP_TORSO;
				return true;
			}
			return false;
		}

		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}
			return base.TransitTo (command);
		}
	}

}
