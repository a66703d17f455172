/*
 * Crouching pose. Run stops horizontal motion and blends into the crouch animation using
 * owner.TransitSeatTime.
 */
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class Seat : State
	{
		public Seat (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.Seating; } }

		protected override string GetAnimation()
		{
			return BasicFighter.SEAT;
		}

		public override void Run ()
		{
			owner.XSpeed = 0.0f;
			owner.TransitionToAnimation (GetAnimation(), owner.TransitSeatTime);
		}

		/// <summary>
		/// A hit while crouched leads to SeatHit. After the crouch animation ends, Punch or
		/// SeatPunch becomes a crouching punch, Seat keeps the pose, and any other command stands
		/// the fighter up.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.SeatHit;
			}
			if (IsFinished) {
				if (command == CharacterCommand.Punch) {
					return CharacterState.SeatPunch;
				} else if (command == CharacterCommand.SeatPunch) {
					return CharacterState.SeatPunch;
				} else if (command == CharacterCommand.Seat) {
					return CharacterState.None;
				}
				return CharacterState.Standing;
			} 
			return CharacterState.None;
		}
	}
}
