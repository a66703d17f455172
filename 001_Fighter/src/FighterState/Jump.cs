/*
 * Jump state. The takeoff animation plays first, and velocity is applied once keyframe 10 is
 * reached. The horizontal direction comes from the command given to Configure. Landing is detected
 * when the fighter is on the ground with zero vertical speed, which returns it to Standing. After
 * takeoff, a Punch command can switch to JumpKick.
 */
using System;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class Jump : State
	{
		/// <summary>
		/// Set by Configure; a plain Jump command leaves XSpeed unchanged.
		/// </summary>
		private CharacterCommand jumpCommand;
		/// <summary>
		/// Becomes true once takeoff velocity is applied. It stops the velocity from being applied
		/// again, and the landing checks wait for it because the fighter is already on the ground
		/// at the start.
		/// </summary>
		private bool jumped;

		public Jump (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.Jumping; } }

		protected override string GetAnimation()
		{
			return BasicFighter.JUMP;
		}

		public override void Run ()
		{
			jumped = false;
			owner.TransitionToAnimation (GetAnimation(), 0.05f);
			float distance = Math.Abs (owner.Position.X - owner.Enemy.Position.X);
		}

		public override void Update (Microsoft.Xna.Framework.GameTime gt)
		{
			// The animation check keeps takeoff from firing while the previous animation is still
			// blending out.
			if (owner.CurrentAnimation == GetAnimation() && !jumped && owner.CurrentKeyframe >= 10) {
				jumped = true;
				owner.YSpeed = owner.JumpYSpeed;
				owner.YAcc = 0.002F;

				if (jumpCommand == CharacterCommand.JumpRight) {
					owner.XSpeed = owner.JumpXSpeed;
				} 
				if (jumpCommand == CharacterCommand.JumpLeft) {
					owner.XSpeed = -1 * owner.JumpXSpeed;
				} 
			}
			if (jumped && IsFinished) {
				owner.XSpeed = 0;
			}



		}

		public bool HasJumped {
			get {
				return jumped;
			}
		}

		public override void Configure (CharacterCommand command)
		{
			this.jumpCommand = command;
		}

		/// <summary>
		/// A jump ends on landing rather than on the last animation frame.
		/// </summary>
		public override bool IsFinished 
		{
			get {
				return owner.IsOnGround() && owner.YSpeed == 0;
			}
		}

		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}

			// A jump kick is allowed only in the air, after takeoff, and when the owner permits
			// it.
			if (jumped && command == CharacterCommand.Punch && owner.CanJumpKickNow) {
				return CharacterState.JumpKick;
			}
			if (jumped && IsFinished) {
				owner.XSpeed = 0;
				owner.YSpeed = 0;
				return CharacterState.Standing;
			}
			return CharacterState.None;
		}
	}
	 
}
