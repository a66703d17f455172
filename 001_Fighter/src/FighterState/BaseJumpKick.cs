/*
 * Jump kick strike built on the BasePunch hit pipeline. Run clears the per-strike flags and starts
 * the kick animation almost at once. Update runs the base update and then stops horizontal motion
 * once the fighter is on the ground. BasePunch.ProcessHit calls the attack-frame window and the
 * leg-versus-head/torso test overridden here. The state returns to Standing when the animation
 * finishes or the fighter lands.
 */
using System;
using Fighter.Characters;
using Fighter.Efects;
using Fighter.Framework;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState
{
	public class BaseJumpKick : BasePunch
	{
		/// <summary>
		/// Horizontal gap to the enemy, captured when the kick starts.
		/// </summary>
		protected int startDistance;

		public BaseJumpKick (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.JumpKick; } }

		protected override string GetAnimation()
		{
			return BasicFighter.JUMP_KICK;
		}

		/// <summary>
		/// Clears the flags so that ProcessHit treats this as a fresh strike; a leftover hitApplied
		/// would make ApplyHit skip the damage.
		/// </summary>
		public override void Run ()
		{
			wooshPlayed = false;
			soundPlayed = false;
			hitApplied = false;
			hitSuccess = false;
			owner.TransitionToAnimation (GetAnimation (), 0.001f);
			startDistance = (int)Math.Abs (owner.Position.X - owner.Enemy.Position.X);
		}

		public override void Update (GameTime gt)
		{
			base.Update (gt);

			if (owner.IsOnGround ()) {
				owner.XSpeed = 0.0f;
				owner.XAcc = 0.0f;
			}

		}

		public override bool IsLongAttack{ get { return true; }}
		public override bool IsContinuos{ get { return false; } }

		/// <summary>
		/// While the fighter is moving, any keyframe from 27 to 38 counts (12 frames); at rest only
		/// frame 27 does, so XSpeed 0 at frame 30 gives false.
		/// </summary>
		protected override bool IsAttackFrame ()
		{
			if (this.owner.XSpeed != 0) {
				return owner.CurrentKeyframe >= 27 && owner.CurrentKeyframe <= 38;
			} else {
				return owner.CurrentKeyframe == 27;
			}
		}

		public override CharacterState PrimaryBlock{ get { return CharacterState.HeadBlock; } }

		/// <summary>
		/// The head is tested before the upper torso, so when the leg overlaps both, the hit is
		/// reported on the head.
		/// </summary>
		protected override bool IsTargetHit (out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = BasicFighter.RIGHT_LOW_LEG;
			if (Collision.Intersects (owner, attackPart, owner.Enemy, BasicFighter.HEAD)) {
				hitPart = BasicFighter.HEAD;
				return true;
			}
			if (Collision.Intersects (owner, attackPart, owner.Enemy, BasicFighter.UP_TORSO)) {
				hitPart = BasicFighter.UP_TORSO;
				return true;
			}
			return false;
		}
			

		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}
			// Touching the ground ends the kick even if the animation has not reached its last
			// frame.
			if (IsFinished || owner.IsOnGround ()) {
				return CharacterState.Standing;
			}
			return CharacterState.None;
		}
			
	}
}
