/*
 * Head-block pose that is held while HeadBlock commands keep arriving. Run stops movement, starts
 * the animation and records the block time. While this is the enemy's state, BasePunch.IsBlocked
 * counts head hits as blocked.
 */
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class HeadBlock : State
	{
		public HeadBlock (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.HeadBlock; } }

		protected override string GetAnimation()
		{
			return BasicFighter.HEAD_BLOCK;
		}

		public override void Run ()
		{
			owner.XSpeed = 0.0f;
			owner.TransitionToAnimation (GetAnimation (), 0.1f);
			owner.SetLastBlockTime ();
		}

		/// <summary>
		/// A high punch or a jump can leave the block directly. Any other command ends the block
		/// only after the animation completes.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}
			if (command == CharacterCommand.HighPunch) {
				return CharacterState.HighPunch;
			}

			if (command == CharacterCommand.JumpRight || command == CharacterCommand.JumpLeft) {
				return CharacterState.Jumping;
			}

			if (command ==  CharacterCommand.HeadBlock || !owner.AnimationComplete) {
				return CharacterState.None;
			}

			return  CharacterState.Standing;
		}
	}

}
