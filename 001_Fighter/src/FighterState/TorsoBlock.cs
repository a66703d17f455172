/*
 * Torso-block pose held while TorsoBlock commands keep arriving. Run stops movement, starts the
 * animation and records the block time. BasePunch.IsBlocked counts upper-torso hits as blocked
 * while the fighter is in this state.
 */
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class TorsoBlock : State
	{
		public TorsoBlock (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.TorsoBlock; } }

		protected override string GetAnimation()
		{
			return BasicFighter.TORSO_BLOCK;
		}

		public override void Run ()
		{
			owner.XSpeed = 0.0f;
			owner.TransitionToAnimation (GetAnimation(), 0.1f);
			owner.SetLastBlockTime ();
		}

		/// <summary>
		/// A jump can leave the block directly. Any other command ends it only after the animation
		/// completes.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}
			if (command == CharacterCommand.JumpRight || command == CharacterCommand.JumpLeft) {
				return CharacterState.Jumping;
			}
			if (command == CharacterCommand.TorsoBlock || !owner.AnimationComplete) {
				return CharacterState.None;
			} 
			return CharacterState.Standing;
		}
	}

}
