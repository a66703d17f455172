/*
 * Shared strike logic for punch-type states. Run resets the flags that allow one hit per strike.
 * ProcessHit then checks the attack frame, the body-part collision and whether the enemy's current
 * block covers the struck part. It either deals damage and plays the effect and sound, plays the
 * block sound, or plays a woosh on a miss. Subclasses change the animation, attack frame,
 * collision parts and primary block, while damage and delay are read from the owner by StateType.
 */
using System;
using Fighter.Characters;
using Fighter.Efects;
using Fighter.Framework;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState
{
	public class BasePunch : State
	{
		/// <summary>
		/// Set after the miss sound plays, so a multi-frame attack window plays the woosh only
		/// once.
		/// </summary>
		protected bool wooshPlayed;

		public BasePunch (BasicFighter f) : base (f)
		{
		}

		public virtual bool IsLongAttack { get { return false; } }
		public override CharacterState StateType{ get { return CharacterState.Punch; } }

		protected override string GetAnimation()
		{
			return BasicFighter.PUNCH;
		}

		public override CharacterState PrimaryBlock{ get { return CharacterState.TorsoBlock; } }

		public override void Run ()
		{
			wooshPlayed = false;
			soundPlayed = false;
			hitApplied = false;
			hitSuccess = false;
			// Stops horizontal movement so the punch is thrown in place.
			owner.XSpeed = 0.0f;
			owner.TransitionToAnimation (GetAnimation (), owner.TransitTime);
		}

		/// <summary>
		/// Punches have no per-frame movement; all hit detection runs in ProcessHit.
		/// </summary>
		public override void Update (GameTime gt)
		{
		}

		protected virtual void PlayWoosh()
		{
			if (!wooshPlayed) {
				wooshPlayed = true;
				Sound.PlayWoosh ();
			}
		}

		public override bool IsContinuos{ get { return false; } }

		/// <summary>
		/// Out and Hit interrupt the punch; otherwise the state holds until the animation completes
		/// and then returns to Standing.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (command == CharacterCommand.Hit) {
				return CharacterState.Hit;
			}

			if (!owner.AnimationComplete) {
				return CharacterState.None;
			} 
			return CharacterState.Standing;

		}

		/// <summary>
		/// The default window is one exact keyframe, AttackFrame, which is 10 unless overridden.
		/// </summary>
		protected virtual bool IsAttackFrame ()
		{
			return owner.CurrentKeyframe == this.AttackFrame;
		}

		public virtual int AttackFrame {
			get { return 10; }
		}
			

		/// <summary>
		/// attackPart is set even on a miss. The head is tested before the upper torso, so the head
		/// wins when both overlap.
		/// </summary>
		protected virtual bool IsTargetHit (out string hitPart, out string attackPart)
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
		/// A block only counts while the enemy faces this fighter and its block state matches the
		/// struck part: head block for the head, torso block for the upper torso; a low block stops
		/// the strikes whose primary block it is.
		/// </summary>
		protected virtual bool IsBlocked (string hitPart)
		{
			return owner.Enemy.IsTurnedToEnemy && (owner.Enemy.CurrentState == CharacterState.HeadBlock && hitPart == BasicFighter.HEAD ||
				owner.Enemy.CurrentState == CharacterState.TorsoBlock && hitPart == BasicFighter.UP_TORSO ||
				owner.Enemy.CurrentState == CharacterState.LowBlock && PrimaryBlock == CharacterState.LowBlock);
		}

		/// <summary>
		/// Meant to run each frame. Damage can land only on an attack frame and only while
		/// IsApplied is false, so one strike never hits twice.
		/// </summary>
		public override void ProcessHit ()
		{
			if (this.IsAttackFrame () && !this.IsApplied) {
				string hit, attack;
				if (IsTargetHit (out hit, out attack))
				{
					if (IsBlocked (hit)) {
						this.ApplyBlockHit(attack);
					}
					else {
						ApplyHit();
						CreateEfect (attack, hit);
						this.PlayPunchSound ();
					}
				} else {
					this.PlayWoosh ();
				}
			}
			// A blocked strike never sets hitSuccess, so a blocked strike and a miss are both
			// recorded as failed once the animation ends.
			if (this.IsFinished && !IsSuccess)
				owner.LastFailedStrike = StateType;
		}

		/// <summary>
		/// Places a dot effect at the attacking part's collision box, only for head or upper torso
		/// hits with a named attack part.
		/// </summary>
		public void CreateEfect (string attackPart, string hitPart)
		{
			if (!String.IsNullOrEmpty (attackPart)) {
				if (hitPart == BasicFighter.HEAD || hitPart == BasicFighter.UP_TORSO) {
					RotatedRectangle rect = Collision.GetCollisionBox (owner, attackPart);
					DotEfect.Add (rect.X, rect.Y);
				}
			}
		}

		public virtual bool IsApplied {
			get { return hitApplied; }
		}

		/// <summary>
		/// Marks the strike as applied so ProcessHit does not report the block again, clears the
		/// enemy's Counter and plays the block sound once.
		/// </summary>
		protected void ApplyBlockHit (string attackPart)
		{
			if (!hitApplied) {
				owner.Enemy.Counter.Clear ();
				hitApplied = true;
				PlayPunchBlockeSound(attackPart);
			}
		}

		/// <summary>
		/// Stores the strike type and the owner's facing on the enemy before damage; the Hit state
		/// reads these for knockback. OutLevel after damage picks the command, so an OutLevel that
		/// drops to 0 sends Out instead of Hit.
		/// </summary>
		protected virtual void ApplyHit ()
		{
			if (!IsApplied) {
				owner.LastSuccessStrike = StateType;
				owner.Enemy.LastStrikeEnemyOrientation = owner.TurnedLeft;
				owner.Enemy.Damage (GetDamage (), GetDelay ());
				if (owner.Enemy.OutLevel > 0) {
					owner.Enemy.SetCommand (CharacterCommand.Hit);
				} else {
					owner.Enemy.SetCommand (CharacterCommand.Out);
				}
				this.hitSuccess = true;
				SetApplied ();
			}
		}

		protected virtual void SetApplied ()
		{
			this.hitApplied = true;
		}

		/// <summary>
		/// ProcessHit calls this after ApplyHit, so OutLevel already includes this strike's damage
		/// when the out or punch sound is chosen.
		/// </summary>
		protected virtual void PlayPunchSound ()
		{
			if (!IsSoundPlayed ()) {
				SetSoundPlayed ();
				if (owner.Enemy.OutLevel <= 0) {
					Sound.PlayOut ();
				} else {
					Sound.PlayPunch ();
				}
			}
		}

		protected virtual bool IsSoundPlayed ()
		{
			return soundPlayed;
		}

		protected virtual void SetSoundPlayed ()
		{
			soundPlayed = true;
		}


		/// <summary>
		/// The sword clash plays only when the striking part is a sword and the enemy is a Katana,
		/// Dragon or Samurai; every other block plays the blocked-punch sound.
		/// </summary>
		protected void PlayPunchBlockeSound (string attackPart)
		{
			if (!soundPlayed) {
				soundPlayed = true;
				if (IsWeapon(attackPart) && HasWeapon(owner.Enemy)) {
					Sound.PlaySwordBlockSound();
				} else {
					Sound.PlayBlockedPunch ();
				}
			}
		}

		static bool IsWeapon(string attackPart)
		{
			return attackPart == BasicFighter.SWORD || attackPart == BasicFighter.SWORD2; 
		}

		static bool HasWeapon(BasicFighter b)
		{
			return b is Characters.Katana || b is Characters.Dragon || b is Characters.Samurai;
		}

		/// <summary>
		/// Maps StateType to the owner's damage value; JumpKick uses JumpPunchDamage, and any type
		/// without a case uses PunchDamage.
		/// </summary>
		protected virtual int GetDamage ()
		{
			switch (StateType) {
			case CharacterState.Punch:
				return owner.PunchDamage;
			case CharacterState.HighPunch:
				return owner.HighPunchDamage;
			case CharacterState.LowPunch:
				return owner.LowPunchDamage;
			case CharacterState.ForwardPunch:
				return owner.ForwardPunchDamage;
			case CharacterState.JumpKick:
				return owner.JumpPunchDamage;
			case CharacterState.SeatPunch:
				return owner.SeatPunchDamage;
			default:
				return owner.PunchDamage;
			}
		}

		/// <summary>
		/// Maps StateType to the owner's delay value; any type without its own case uses
		/// PunchDelay.
		/// </summary>
		protected virtual int GetDelay ()
		{
			switch (StateType) {
			case CharacterState.Punch:
				return owner.PunchDelay;
			case CharacterState.HighPunch:
				return owner.HighPunchDelay;
			case CharacterState.LowPunch:
				return owner.LowPunchDelay;
			case CharacterState.ForwardPunch:
				return owner.ForwardPunchDelay;
			case CharacterState.SeatPunch:
				return owner.SeatPunchDelay;
			default:
				return owner.PunchDelay;
			}
		}
			
	}

}
