/*
 * Low-block pose held while LowBlock commands keep arriving. Run stops movement, starts the
 * animation and records the block time. BasePunch.IsBlocked lets this state stop strikes whose
 * primary block is LowBlock.
 */
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class LowBlock : State
	{
		public LowBlock (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.LowBlock; } }

		protected override string GetAnimation()
		{
			return BasicFighter.LOW_BLOCK;
		}

		public override void Run ()
		{
			owner.XSpeed = 0.0f;
			owner.TransitionToAnimation (GetAnimation (), 0.05f);
			owner.SetLastBlockTime ();
		}

		/// <summary>
		/// Out and Hit interrupt the block. There is no jump exit here, and the block ends only
		/// once the command changes and the animation is complete.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}

			if (command == CharacterCommand.LowBlock || !owner.AnimationComplete) {
				return CharacterState.None;
			} 
			return CharacterState.Standing;
		}
	}

}
