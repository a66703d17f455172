/*
 * Reaction state for a fighter who was struck. Run picks the knockback from the enemy's last
 * successful strike type and pushes the fighter using the attacker's facing recorded at the hit.
 * Update and TransitTo wait until the fighter has stopped and is on the ground. The fighter then
 * goes Out if OutLevel is spent, or returns to Standing once the damage delay has passed.
 */
using System;
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class Hit : State
	{
		/// <summary>
		/// Entry time, compared with owner.LastDelay to hold the reaction; Out and SeatHit reuse
		/// it.
		/// </summary>
		protected DateTime startTime;

		public Hit (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.Hit; } }

		protected override string GetAnimation()
		{
			return BasicFighter.HIT;
		}

		public override void Run ()
		{
			startTime = DateTime.Now;
			owner.TransitionToAnimation (GetAnimation (), 0.01f);
			// Punch impacts are the default. HighPunch and LowPunch remove the lift, and JumpKick
			// keeps the punch's vertical impact.
			float impactX = owner.Enemy.PunchImpact;
			float impactY = owner.Enemy.PunchImpactY;
			switch (owner.Enemy.LastSuccessStrike) {
			case CharacterState.HighPunch:
				impactX = owner.Enemy.HighPunchImpact;
				impactY = 0;
				break;
			case CharacterState.ForwardPunch:
				impactX = owner.Enemy.ForwardPunchImpact;
				impactY = owner.Enemy.ForwardPunchImpactY;
				break;
			case CharacterState.LowPunch:
				impactX = owner.Enemy.LowPunchImpact;
				impactY = 0;
				break;
			case CharacterState.SeatPunch:
				impactX = owner.Enemy.SeatPunchImpact;
				impactY = owner.Enemy.SeatPunchImpactY;
				break;
			case CharacterState.JumpKick:
				impactX = owner.Enemy.JumpKickImpact;
				break;
			default:
				break;
			}
			ApplyHitSpeed (impactX, 0.01f);
			// The fighter is lifted only for a positive vertical impact.
			if (impactY > 0) {
				ApplyYSpeed (-1.0f*impactY, 0.002F);
			}
		}

		public override void Update (Microsoft.Xna.Framework.GameTime gt)
		{
			// Issues Stand or Out once motion stops, so an OutLevel of 0 or less moves the fighter
			// to Out.
			if (owner.XSpeed == 0 && owner.IsOnGround ()) {
				if (this.owner.OutLevel > 0) {
					this.owner.SetCommand (CharacterCommand.Stand);
				} else {
					this.owner.SetCommand (CharacterCommand.Out);
				}
			}
		}



		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (owner.XSpeed == 0 && owner.IsOnGround ()) {
				// With LastDelay 300 the fighter stays in Hit until more than 300 ms have passed
				// since Run, even if it has already stopped.
				if (DateTime.Now.Subtract (startTime).TotalMilliseconds > owner.LastDelay) {
					return CharacterState.Standing;
				}
			}

			return CharacterState.None;
		}
	}

}
