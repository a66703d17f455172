/*
 * Walking left. Run and Update both set a leftward default speed and turn the fighter left.
 * Transitions allow switching direction, blocking, jumping and crouching, and every other command
 * stops the walk.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class WalkLeft : State
	{
		public WalkLeft (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.WalkingLeft; } }

		protected override string GetAnimation()
		{
			return BasicFighter.WALK;
		}
			

		public override void Run ()
		{
			owner.XSpeed = -1 * owner.DefaultXSpeed;
			owner.TurnedLeft = true;
			owner.TransitionToAnimation (GetAnimation(), owner.TransitTime);
		}

		/// <summary>
		/// The speed and facing are set again every frame, so changes made elsewhere last only one
		/// frame.
		/// </summary>
		public override void Update (GameTime gt)
		{
			owner.XSpeed = -1 * owner.DefaultXSpeed;
			owner.TurnedLeft = true;
		}

		/// <summary>
		/// WalkingLeft keeps walking and WalkingRight turns around. Blocks, sideways jumps and Seat
		/// switch directly, and any other command, including a punch, returns to Standing first.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}
			if (command == CharacterCommand.WalkingLeft) {
				return CharacterState.None;
			} else if (command == CharacterCommand.WalkingRight) {
				return CharacterState.WalkingRight;
			} else if (command == CharacterCommand.TorsoBlock) {
				return CharacterState.TorsoBlock;
			} else if (command == CharacterCommand.HeadBlock) {
				return CharacterState.HeadBlock;
			} else if (command == CharacterCommand.LowBlock) {
				return CharacterState.LowBlock;
			} else if (command == CharacterCommand.JumpLeft || command == CharacterCommand.JumpRight) {
				return CharacterState.Jumping;
			} else {
				if (command == CharacterCommand.Seat) {
					return CharacterState.Seating;
				}
				return CharacterState.Standing;
			}
		}
	}

}
