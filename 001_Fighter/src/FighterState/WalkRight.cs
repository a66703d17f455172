/*
 * Walking right. Run and Update both set a rightward default speed and turn the fighter right.
 * Transitions allow switching direction, blocking, jumping and crouching, and every other command
 * stops the walk.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class WalkRight : State
	{
		public WalkRight (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.WalkingRight; } }

		protected override string GetAnimation()
		{
			return BasicFighter.WALK;
		}
			
		public override void Run ()
		{
			owner.XSpeed = owner.DefaultXSpeed;
			owner.TurnedLeft = false;
			owner.TransitionToAnimation (GetAnimation(), owner.TransitTime);
		}

		/// <summary>
		/// The speed and facing are set again every frame, so changes made elsewhere last only one
		/// frame.
		/// </summary>
		public override void Update (GameTime gt)
		{
			owner.XSpeed = owner.DefaultXSpeed;
			owner.TurnedLeft = false;
		}

		/// <summary>
		/// WalkingRight keeps walking and WalkingLeft turns around. Blocks, Seat and any jump
		/// command, including plain Jump, switch directly, and every other command returns to
		/// Standing.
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
				return CharacterState.WalkingLeft;
			} else if (command == CharacterCommand.WalkingRight) {
				return CharacterState.None;
			} else if (command == CharacterCommand.TorsoBlock) {
				return CharacterState.TorsoBlock;
			} else if (command == CharacterCommand.HeadBlock) {
				return CharacterState.HeadBlock;
			} else if (command == CharacterCommand.LowBlock) {
				return CharacterState.LowBlock;
			} else if (command == CharacterCommand.Seat) {
				return CharacterState.Seating;
			} else if (command == CharacterCommand.Jump) {
				return CharacterState.Jumping;
			} else if (command == CharacterCommand.JumpLeft || command == CharacterCommand.JumpRight) {
				return CharacterState.Jumping;
			}
			return CharacterState.Standing;
		}
	}
}
