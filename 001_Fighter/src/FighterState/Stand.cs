/*
 * Idle state that also routes most new actions. TransitTo converts commands through CommandToState
 * only once the stand animation is current and the fighter is on the ground with no vertical
 * speed. Until then every command, including Hit and Out, is ignored.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class Stand : State
	{
		public Stand (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.Standing; } }

		protected override string GetAnimation()
		{
			return BasicFighter.STAND;
		}
			
		/// <summary>
		/// A moving fighter snaps straight to the stand animation and stops if grounded. A
		/// stationary fighter coming from another state snaps to it during round start or
		/// preparation, blends in 0.1 from Seating, and blends in 0.05 otherwise. Re-entering
		/// Standing with no speed changes nothing.
		/// </summary>
		public override void Run ()
		{
			if (owner.XSpeed != 0) {
				owner.ForceAnimationSwitch(GetAnimation());
				if (owner.IsOnGround ()) {
					owner.XSpeed = 0.0f;
					owner.XAcc = 0.0f;
				}
			}
			else if (owner.PrevState != CharacterState.Standing) {
				if (StateController.GetState() == GameState.RoundStart1 || StateController.GetState() == GameState.RoundStart2 || StateController.GetState() == GameState.RoundStart3
					|| StateController.GetState() == GameState.PreparingStart) {
					
					owner.ForceAnimationSwitch(GetAnimation());
				} else {
					if (owner.PrevState == CharacterState.Seating)
						owner.TransitionToAnimation (GetAnimation(), 0.1f);
					else
						owner.TransitionToAnimation (GetAnimation(), 0.05f);
				}
			}
		}

		public override void Update (GameTime gt)
		{
			base.Update (gt);

			if (owner.IsOnGround ()) {
				owner.XSpeed = 0.0f;
				owner.XAcc = 0.0f;
			}

		}

		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (owner.CurrentAnimation == BasicFighter.STAND) {
				if (command == CharacterCommand.Out) {
					return CharacterState.Out;
				}
				if (command == CharacterCommand.Hit) {
					return CharacterState.Hit;
				}

				if (command == CharacterCommand.Stand) {
					return CharacterState.None;
				}

				// A SeatPunch command first moves to Seating, and Seat then turns a later punch
				// command into SeatPunch.
				if (owner.IsOnGround () && owner.YSpeed == 0) {
					if (command == CharacterCommand.SeatPunch) {
						return CharacterState.Seating;
					}
					return CommandToState (command);
				}
			} 

			return CharacterState.None;
		}
	}

}
