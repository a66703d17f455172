/*
 * Crouching punch built on BasePunch. It hits at keyframe 19 instead of 10, tests the fist against
 * the head and upper torso, and uses the torso block as its primary block. Its transitions return
 * to Seating rather than Standing, so the fighter stays crouched after the strike.
 */
using Fighter.Characters;
using Microsoft.Xna.Framework;
using Fighter.Efects;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class BaseSeatPunch : BasePunch
	{
		public BaseSeatPunch (BasicFighter f) : base (f)
		{
		}

		public override int AttackFrame {
			get { return 19; }
		}

		public override CharacterState StateType { get { return CharacterState.SeatPunch; } }
		public override CharacterState PrimaryBlock{ get { return CharacterState.TorsoBlock; } }

		protected override string GetAnimation()
		{
			return BasicFighter.SEAT_PUNCH;
		}
			
		/// <summary>
		/// Unlike BasePunch.Run, this leaves XSpeed as it is and uses a fixed 0.01 transition time
		/// instead of owner.TransitTime.
		/// </summary>
		public override void Run ()
		{
			wooshPlayed = false;
			soundPlayed = false;
			hitApplied = false;
			hitSuccess = false;
			owner.TransitionToAnimation (GetAnimation (), 0.01f);
		}

		public override bool IsContinuos{ get { return false; } }


		protected override bool IsTargetHit (out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = BasicFighter.RIGHT_FIST;
			if (Collision.Intersects (owner, BasicFighter.RIGHT_FIST, owner.Enemy, BasicFighter.HEAD)) {
				hitPart = BasicFighter.HEAD;
				return true;
			}
			if (Collision.Intersects (owner, BasicFighter.RIGHT_FIST, owner.Enemy, BasicFighter.UP_TORSO)) {
				hitPart = BasicFighter.UP_TORSO;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The state stays until the animation's last frame; Out and Hit still interrupt it
		/// earlier.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}

			if (IsFinished) {
				return CharacterState.Seating;
			} 
			return CharacterState.None;
		}
	}

}
