/*
 * Abstract base for every fighter state. Each instance is bound to one fighter, owner. Subclasses
 * start animations in Run, move the fighter in Update, check strikes in ProcessHit and pick the
 * next state in TransitTo, where None means stay. The helpers set the owner's velocity relative to
 * a facing.
 */
using Fighter.Characters;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState
{
	public abstract class State
	{
		protected BasicFighter owner;
		/// <summary>
		/// Guards so each strike sound plays only once; strike states reset it in Run.
		/// </summary>
		protected bool soundPlayed;
		/// <summary>
		/// Set once a strike has been resolved as a hit or a block, so it is not applied again.
		/// </summary>
		protected bool hitApplied;
		/// <summary>
		/// True only when the strike dealt damage; read through IsSuccess.
		/// </summary>
		protected bool hitSuccess;

		public State (BasicFighter f)
		{
			owner = f;
		}

		public bool IsSuccess {
			get {
				return hitSuccess;
			}
		}

		/// <summary>
		/// True once the owner's current animation is this state's animation.
		/// </summary>
		public bool IsTransitionComplete {
			get {
				return owner.CurrentAnimation == GetAnimation ();
			}
		}

		public abstract CharacterState StateType { get; }

		protected abstract string GetAnimation ();

		public abstract void Run ();

		/// <summary>
		/// Facing right gives a positive speed with a negative acceleration, so the fighter slows
		/// down; facing left mirrors this. With xs 0.3, xac 0.0003 and TurnedLeft false, XSpeed is
		/// 0.3 and XAcc is -0.0003.
		/// </summary>
		protected void ApplyForwardSpeed (float xs, float xac)
		{
			if (!owner.TurnedLeft) {
				owner.XSpeed = xs;
				owner.XAcc = -1 * xac;
			} else {
				owner.XSpeed = -1 * xs;
				owner.XAcc = xac;
			}
		}

		/// <summary>
		/// Same as ApplyForwardSpeed, but the direction comes from the attacker's recorded facing,
		/// so the fighter is pushed the way the attacker faced.
		/// </summary>
		protected void ApplyHitSpeed (float xs, float xac)
		{
			if (!owner.LastStrikeEnemyOrientation) {
				owner.XSpeed = xs;
				owner.XAcc = -1 * xac;
			} else {
				owner.XSpeed = -1 * xs;
				owner.XAcc = xac;
			}
		}

		/// <summary>
		/// The speed is always made negative, the sign Out uses to throw a fighter upward, and
		/// vertical acceleration is set to 0.002.
		/// </summary>
		protected void ApplyYSpeed (float ys, float yac)
		{
			owner.YSpeed = -1 * System.Math.Abs(ys);
			owner.YAcc = 0.002F;
		}

		public virtual CharacterState PrimaryBlock {
			get {
				return CharacterState.None;
			}
		}

		/// <summary>
		/// The default sends any command back to Standing.
		/// </summary>
		public virtual CharacterState TransitTo (CharacterCommand command)
		{
			return CharacterState.Standing;
		}

		public virtual void Configure (CharacterCommand command)
		{
		}

		public virtual void Update (GameTime gt)
		{
		}

		public virtual bool IsContinuos { get { return true; } }

		/// <summary>
		/// True only on the last frame of this state's own animation, so it stays false while a
		/// different animation is still playing.
		/// </summary>
		public virtual bool IsFinished 
		{
			get {
				return owner.IsLastFrame && owner.CurrentAnimation == GetAnimation();
			}
		}

		public virtual void ProcessHit ()
		{
		}


		/// <summary>
		/// Every jump command maps to Jumping, and any command without a case maps to None.
		/// </summary>
		public static CharacterState CommandToState (CharacterCommand command)
		{
			switch (command) {
			case CharacterCommand.Stand:
				return CharacterState.Standing;
			case CharacterCommand.WalkingLeft:
				return CharacterState.WalkingLeft;
			case CharacterCommand.WalkingRight:
				return CharacterState.WalkingRight;
			case CharacterCommand.Seat:
				return CharacterState.Seating;
			case CharacterCommand.Punch:
				return CharacterState.Punch;
			case CharacterCommand.SeatPunch:
				return CharacterState.SeatPunch;
			case CharacterCommand.HighPunch:
				return CharacterState.HighPunch;
			case CharacterCommand.None:
				return CharacterState.None;
			case CharacterCommand.ForwardPunch:
				return CharacterState.ForwardPunch;
			case CharacterCommand.Jump:
				return CharacterState.Jumping;
			case CharacterCommand.JumpLeft:
				return CharacterState.Jumping;
			case CharacterCommand.JumpRight:
				return CharacterState.Jumping;
			case CharacterCommand.Hit:
				return CharacterState.Hit;
			case CharacterCommand.Out:
				return CharacterState.Out;
			case CharacterCommand.HeadBlock:
				return CharacterState.HeadBlock;
			case CharacterCommand.TorsoBlock:
				return CharacterState.TorsoBlock;
			case CharacterCommand.LowBlock:
				return CharacterState.LowBlock;
			case CharacterCommand.WalkBack:
				return CharacterState.WalkBack;
			case CharacterCommand.LowPunch:
				return CharacterState.LowPunch;
			default:
				return CharacterState.None;
			}
		}

	}
}
