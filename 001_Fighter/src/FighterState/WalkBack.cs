/*
 * Walking backward while keeping the current facing. Update sets the speed against TurnedLeft
 * every frame and never changes the facing. Transitions allow jumps, blocks and crouching
 * directly, and every other command stops the walk.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class WalkBack : State
	{
		public WalkBack (BasicFighter f): base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.WalkBack; } }

		protected override string GetAnimation()
		{
			return BasicFighter.WALK_BACK;
		}
			
		public override void Run ()
		{
			owner.TransitionToAnimation (GetAnimation(), owner.TransitTime);
		}

		/// <summary>
		/// The speed is set again every frame, so outside changes to XSpeed last only one frame.
		/// </summary>
		public override void Update (GameTime gt)
		{
			if (!owner.TurnedLeft) {
				owner.XSpeed = -1 * owner.DefaultXSpeed;
			} else {
				owner.XSpeed = owner.DefaultXSpeed;
			}
		}

		/// <summary>
		/// WalkBack keeps walking. Jumps, blocks and Seat switch directly, and any other command,
		/// including None or a punch, returns to Standing.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}
			if (command == CharacterCommand.WalkBack) {
				return CharacterState.None;
			} else if (command == CharacterCommand.JumpRight || command == CharacterCommand.JumpLeft) {
				return CharacterState.Jumping;
			} else if (command == CharacterCommand.TorsoBlock) {
				return CharacterState.TorsoBlock;
			} else if (command == CharacterCommand.HeadBlock) {
				return CharacterState.HeadBlock;
			} else if (command == CharacterCommand.LowBlock) {
				return CharacterState.LowBlock;
			} else {
				if (command == CharacterCommand.Seat) {
					return CharacterState.Seating;
				}
				return CharacterState.Standing;
			}
		}
	}
}
