/*
 * Base fighter that runs a state machine keyed by CharacterState, tracks an out level that damage
 * lowers and an energy count, and adds combo bonus damage. Input and AI queue a command through
 * SetCommand. Each Update processes hits, applies physics and updates the current state, then
 * takes the queued command once, and ChangeState asks the current State for the next one, then
 * configures and runs it. Damage records every hit in a ComboCounter and subtracts any bonus from
 * the same out level that Update slowly restores while standing. Times stamped on hits, blocks and
 * retreats gate CanMakeBlock, CanMakeNewCommand and NeedToRetreat.
 */
using Android.App;
using AndroidDemina;
using Fighter.AI;
using Fighter.FighterState;
using Fighter.Framework;
using Microsoft.Xna.Framework;
using System;
using Microsoft.Xna.Framework.Content;
using System.Collections.Generic;
using Fighter.Indicators;

namespace Fighter.Characters
{
	public abstract class BasicFighter : AnimatedObject
	{
		/// <summary>
		/// Queued command. Update reads it and resets it to None once per frame. SetCommand keeps a
		/// queued Out, Hit or jump from being overwritten.
		/// </summary>
		private CharacterCommand nextCommand;
		protected CharacterState state;
		protected CharacterState prevState;

		#region Strike fails/success

		protected CharacterState lastFailedStrike;
		protected CharacterState lastSuccessStrike;

		#endregion

		#region Punch history

		protected DateTime lastHitTime;
		protected DateTime lastBlockTime;
		protected DateTime lastRetreatTime;
		/// <summary>
		/// Time of the last punch added to the state history. Update clears the history when this
		/// is more than 1 s old.
		/// </summary>
		DateTime punchHistoryUpdateTime;

		#endregion

		bool animationComplete;

		protected BasicFighter enemy;
		public const int MaxEnergy = 3;
		public const int MaxOutLevel = 20;
		int energy = MaxEnergy;

		/// <summary>
		/// Lowered by damage and combo bonuses. At 0 or below, Update forces the Out command. It is
		/// restored while standing and capped at MaxOutLevel.
		/// </summary>
		float outLevel = MaxOutLevel;
		protected Dictionary<CharacterState, State> states = new Dictionary<CharacterState, State>();
		ComboCounter comboCounter = new ComboCounter();
		int lastDelay;
		protected ComboIndicator comboIndicator;
		/// <summary>
		/// The last punch states entered, at most five, oldest first.
		/// </summary>
		List<State> stateHistory = new List<State>();
		int failedStrikesCount;
		protected bool animationsLoaded;

		public BasicFighter()
		{

		}

		void SetLastHitTime()
		{
			lastHitTime = DateTime.Now;
		}

		public void SetLastBlockTime()
		{
			lastBlockTime = DateTime.Now;
		}

		public virtual int GetBlockInterval()
		{
			return 500;
		}

		/// <summary>
		/// Multiplier on the block and recover intervals. Easy mode turns a 500 ms interval into
		/// 1500 ms.
		/// </summary>
		public int LevelFactor
		{
			get
			{
				if (easyMode) return 3;
				return 1;
			}
		}

		/// <summary>
		/// True when the block interval, scaled by LevelFactor, has passed since the last block and
		/// BasicAI.rand.Next(10) is at most BlockProbability, so a larger BlockProbability passes
		/// more draws.
		/// </summary>
		public bool CanMakeBlock()
		{
			return DateTime.Now.Subtract(lastBlockTime).TotalMilliseconds >= GetBlockInterval()*LevelFactor && BasicAI.rand.Next(10) <= BlockProbability;
		}

		/// <summary>
		/// The fighter may act again only after the recover interval, scaled by LevelFactor, has
		/// passed since it was last hit.
		/// </summary>
		public bool CanMakeNewCommand()
		{
			return DateTime.Now.Subtract(lastHitTime).TotalMilliseconds >= GetRecoverInterval()*LevelFactor;
		}

		public virtual int GetRecoverInterval()
		{
			return 500;
		}

		/// <summary>
		/// Retreat when the out level is below 5, the enemy is under 100 units away horizontally
		/// and faced, and the last retreat was over 5 s ago.
		/// </summary>
		public bool NeedToRetreat()
		{
			return outLevel < 5 && Math.Abs(Enemy.Position.X - Position.X) < 100 && IsTurnedToEnemy &&
			       DateTime.Now.Subtract(lastRetreatTime).TotalMilliseconds > 5000;
		}

		public void SetRetreatTime()
		{
			lastRetreatTime = DateTime.Now;
		}

		public ComboCounter Counter
		{
			get { return comboCounter; }
		}

		public int LastDelay
		{
			get { return lastDelay; }
		}

		public CharacterState LastSuccessStrike
		{
			get
			{
				return lastSuccessStrike;
			}
			// Recording a success restarts the failed strike count.
			set
				{
				ResetFailedStrikesCount();
				lastSuccessStrike = value;
				}
		}

		public bool LastStrikeEnemyOrientation { get; set; }

		/// <summary>
		/// Full reset for a new fight: restores the out level and energy, clears combos and
		/// histories, loads all animations if none are loaded yet, then lets subclasses reset their
		/// timers.
		/// </summary>
		public void Reset()
		{
			ResetBasics();
			LoadAnimations(MainGame.GetInstance().GetContent());
			ResetTime();
		}

		protected virtual void ResetTime(){}

		void ResetBasics()
		{
			outLevel = MaxOutLevel;
			energy = MaxEnergy;
			comboCounter.Clear();
			comboIndicator.SetState(ComboState.None);
			stateHistory.Clear();
			// The enemy's punch history is cleared too, so neither side carries a punch chain into
			// the next round.
			if (Enemy != null)
				Enemy.CleanPunchHistory();
		}

		/// <summary>
		/// Same restore as Reset, but loads only the next animation, so it can be called repeatedly
		/// while loading.
		/// </summary>
		public void ResetStep()
		{
			ResetBasics();
			LoadNextAnimation();
		}

		public CharacterState LastFailedStrike
		{
			get
			{
				return lastFailedStrike;
			}
			// Each assignment counts one more failure, even when the same strike is assigned
			// again.
			set
			{
				failedStrikesCount ++;
				lastFailedStrike = value;
			}
		}

		public void ResetFailedStrikesCount()
		{
			failedStrikesCount = 0;
		}

		public int GetFailedStrikesCount()
		{
			return failedStrikesCount;
		}

		#region Strike params

		public virtual int BlockProbability
		{
			get { return 6; }
		}

		public virtual float OutLevelRestore
		{
			get { return 0.001f; }
		}

		public virtual float TransitTime
		{
			get { return 0.005f; }
		}

		public virtual float TransitSeatTime
		{
			get { return 0.05f; }
		}

		public virtual float JumpYSpeed
		{
			get { return -0.6f; }
		}

		public virtual float JumpXSpeed
		{
			get { return 0.3f; }
		}

		public virtual float PunchImpact
		{
			get { return 0.5f; }
		}

		public virtual float PunchImpactY
		{
			get { return 0; }
		}

		public virtual float SeatPunchImpactY
		{
			get { return 0; }
		}

		public virtual float HighPunchImpact
		{
			get { return 0.5f; }
		}

		public virtual float LowPunchImpact
		{
			get { return 0.5f; }
		}

		public virtual float ForwardPunchImpact
		{
			get { return 0.5f; }
		}

		public virtual float ForwardPunchImpactY
		{
			get { return 0; }
		}

		public virtual float SeatPunchImpact
		{
			get { return 0.5f; }
		}

		public virtual float JumpKickImpact
		{
			get { return 1f; }
		}

		public int Energy
		{
			get
			{
				return energy;
			}
		}

		public float OutLevel
		{
			get
			{
				return outLevel;
			}
			set { outLevel = value; }
		}

		/// <summary>
		/// Ignored outside Play. A hit clears the enemy's own combo counter, lowers the out level
		/// and stamps the hit time. A knockout stops here. Otherwise the hit is recorded, and the
		/// longest combo that pays is applied, checking four, then three, then two. Example: a
		/// third 3-damage hit within 1.5 s of the first pays Combo3 = 3, so the out level drops by
		/// 6 in total.
		/// </summary>
		public void Damage(int dmg, int delay)
		{
			if (StateController.GetState() != GameState.Play) return;
			
			Enemy.Counter.Clear();

			outLevel -= dmg;

			SetLastHitTime();

			if (outLevel <= 0)
			{
				SendToOut();
				return;
			}

			Counter.Add(dmg);
			lastDelay = delay;

			if (ApplyComboDmg(Counter.GetCombo4()))
			{
				comboIndicator.SetState(ComboState.Combo4);
				return;
			}

			if (ApplyComboDmg(Counter.GetCombo3()))
			{
				comboIndicator.SetState(ComboState.Combo3);
				return;
			}

			if (ApplyComboDmg(Counter.GetCombo2()))
			{
				comboIndicator.SetState(ComboState.Combo2);
				return;
			}
		}

		/// <summary>
		/// Subtracts a positive bonus, may send the fighter out, and gives player 1 a 50 ms
		/// vibration. Any exception from the vibrator is ignored, so the bonus still stands. It
		/// returns false for 0, so Damage tries the next shorter combo.
		/// </summary>
		private bool ApplyComboDmg(float cmb)
		{
			if (cmb > 0)
			{
				outLevel -= cmb;
				SendToOut();

				if (this == MainGame.GetInstance().GetPlayer1())
				{
					try
					{
						var vibrator = (Android.OS.Vibrator)MainGame.GetActivity().GetSystemService(Android.Content.Context.VibratorService);
						vibrator.Vibrate(50);
					}
					catch (Exception)
					{
					}
				}

				
				return true;
			}

			return false;
		}

		/// <summary>
		/// Queues Out only while the game is in Play and the out level is spent.
		/// </summary>
		private void SendToOut()
		{
			if (outLevel <= 0 && StateController.GetState() == GameState.Play)
			{
				SetCommand(CharacterCommand.Out);
			}
		}

		/// <summary>
		/// Spends one energy unit and zeroes the out level, which makes the next Update force Out.
		/// </summary>
		public void SetOutEnergy()
		{
			outLevel = 0;
			energy --;
		}

		#endregion

		#region Strike delays

		public virtual int ForwardPunchDelay
		{
			get { return 100; }
		}

		public virtual int MinForwardPunchDistance
		{
			get { return 80; }
		}

		public virtual int MaxForwardPunchDistance
		{
			get { return 100; }
		}

		public virtual int LowPunchDelay
		{
			get { return 100; }
		}

		public virtual int MinLowPunchDistance
		{
			get { return 80; }
		}

		public virtual int MaxLowPunchDistance
		{
			get { return 100; }
		}

		public virtual int HighPunchDelay
		{
			get { return 100; }
		}

		public virtual int MinHighPunchDistance
		{
			get { return 20; }
		}

		public virtual int MaxHighPunchDistance
		{
			get { return 50; }
		}

		public virtual int PunchDelay
		{
			get { return 100; }
		}

		public virtual int MinPunchDistance
		{
			get { return 50; }
		}

		public virtual int MaxPunchDistance
		{
			get { return 80; }
		}

		public virtual int SeatPunchDelay
		{
			get { return 100; }
		}

		public virtual int MinSeatPunchDistance
		{
			get { return 50; }
		}

		public virtual int MaxSeatPunchDistance
		{
			get { return 90; }
		}

		public virtual int WalkDelay { get { return 1000; } }
		public virtual int JumpProbability { get { return 2; } }
		public virtual int JumpDistance { get { return 200; } }

		/// <summary>
		/// The shortest of the five punch minimums. With the base values this is 20, from the high
		/// punch.
		/// </summary>
		public int MinFightDistance
		{
			get { return Math.Min(MinSeatPunchDistance, Math.Min(MinPunchDistance, Math.Min(MinLowPunchDistance, Math.Min(MinForwardPunchDistance, MinHighPunchDistance)))); }
		}

		/// <summary>
		/// The longest of the five punch maximums. With the base values this is 100, from the
		/// forward and low punches.
		/// </summary>
		public int MaxFightDistance
		{
			get { return Math.Max(MaxSeatPunchDistance, Math.Max(MaxPunchDistance, Math.Max(MaxLowPunchDistance, Math.Max(MaxForwardPunchDistance, MaxHighPunchDistance)))); }
		}


		#endregion

		#region Kicks

		public virtual int JumpForKickMaxDistance
		{
			get { return 180; }
		}

		public virtual int JumpForKickMinDistance
		{
			get { return 140; }
		}

		public virtual int JumpKickMaxDistance
		{
			get { return 180; }
		}

		public virtual int JumpKickMinDistance
		{
			get { return 50; }
		}

		#endregion

		#region Damage

		public virtual int HighPunchDamage
		{
			get { return 3; }
		}

		public virtual int PunchDamage
		{
			get { return 3; }
		}

		public virtual int LowPunchDamage
		{
			get { return 3; }
		}

		public virtual int ForwardPunchDamage
		{
			get { return 3; }
		}

		public virtual int JumpPunchDamage
		{
			get { return 3; }
		}

		public virtual int SeatPunchDamage
		{
			get { return 3; }
		}

		#endregion

		/// <summary>
		/// A kick is allowed only in a Jump that has left the ground, while YSpeed is negative or
		/// while Position.Y is still under 140. AI fighters must also be moving toward the enemy;
		/// player 1 need not be.
		/// </summary>
		public bool CanJumpKickNow
		{
			get
			{
				if (CurrentStateObject is Jump && ((Jump)CurrentStateObject).HasJumped)
				{
					if (YSpeed < 0 || YSpeed >= 0 && Position.Y < 140)
					{
						return IsMovingTowardsEnemy || this == MainGame.GetInstance().GetPlayer1();
					}
				}

				return false;
			}
		}

		protected bool IsMovingTowardsEnemy
		{
			get { return Enemy.Position.X > Position.X && XSpeed > 0 || Enemy.Position.X < Position.X && XSpeed < 0; }
		}

		/// <summary>
		/// Flips facing only while standing and not already facing the enemy.
		/// </summary>
		public void TurnToEnemy()
		{
			if (!IsTurnedToEnemy && CurrentState == CharacterState.Standing)
			{
				if (TurnedLeft) TurnedLeft = false;
				else TurnedLeft = true;
			}
		}

		public bool IsTurnedToEnemy
		{
			get
			{
				// True when facing right with the enemy at or to the right, or facing left with
				// the enemy to the left.
				return Position.X <= enemy.Position.X && !TurnedLeft || Position.X > enemy.Position.X && TurnedLeft;
			}
		}

		public void SetEnemy(BasicFighter en)
		{
			enemy = en;
		}

		public BasicFighter Enemy
		{
			get { return enemy; }
		}

		/// <summary>
		/// The dictionary lookup throws if the current state has no entry in states.
		/// </summary>
		public State CurrentStateObject
		{
			get { return states[state]; }
		}

		public CharacterState CurrentState
		{
			get { return state; }
		}

		/// <summary>
		/// A queued Out, Hit, JumpLeft or JumpRight wins over anything set later before Update
		/// takes it.
		/// </summary>
		public void SetCommand(CharacterCommand st)
		{
			if (nextCommand == CharacterCommand.Out)
				return;

			if (nextCommand == CharacterCommand.Hit)
				return;

			if (nextCommand == CharacterCommand.JumpLeft)
				return;

			if (nextCommand == CharacterCommand.JumpRight)
				return;

			nextCommand = st;
		}

		public CharacterCommand GetCommand()
		{
			return nextCommand;
		}

		public CharacterState PrevState
		{
			get { return prevState; }
		}

		/// <summary>
		/// The stand animation loads first, so LoadNextAnimation's index math starts from one
		/// loaded animation. A State is then registered for each CharacterState, and subclass
		/// constructors replace entries after this runs. Every state that TransitTo can return
		/// needs an entry here.
		/// </summary>
		public BasicFighter(ContentManager content)
		{
			basicAI = new BasicAI(this);
			LoadStandAnimation();
			states.Add(CharacterState.Standing, new Stand(this));
			states.Add(CharacterState.WalkingLeft, new WalkLeft(this));
			states.Add(CharacterState.WalkingRight, new WalkRight(this));
			states.Add(CharacterState.Punch, new BasePunch(this));
			states.Add(CharacterState.Jumping, new Jump(this));
			states.Add(CharacterState.Seating, new Seat(this));
			states.Add(CharacterState.ForwardPunch, new BaseForwardPunch(this));
			states.Add(CharacterState.Hit, new Hit(this));
			states.Add(CharacterState.SeatHit, new SeatHit(this));
			states.Add(CharacterState.Out, new Out(this));
			states.Add(CharacterState.JumpKick, new BaseJumpKick(this));
			states.Add(CharacterState.SeatPunch, new BaseSeatPunch(this));
			states.Add(CharacterState.HighPunch, new BaseHighPunch(this));
			states.Add(CharacterState.HeadBlock, new HeadBlock(this));
			states.Add(CharacterState.LowBlock, new LowBlock(this));
			states.Add(CharacterState.TorsoBlock, new TorsoBlock(this));
			states.Add(CharacterState.WalkBack, new WalkBack(this));
			states.Add(CharacterState.LowPunch, new BaseLowPunch(this));
			state = CharacterState.Standing;
		}

		/// <summary>
		/// Keeps only the five latest entries and stamps the time Update uses to expire the
		/// history.
		/// </summary>
		void AddToHistory(State st)
		{
			stateHistory.Add(st);
			if (stateHistory.Count > 5)
			{
				stateHistory.RemoveAt(0);
			}

			punchHistoryUpdateTime= DateTime.Now;
		}

		public List<State> GetStateHistory()
		{
			return stateHistory;
		}

		public void CleanPunchHistory()
		{
			stateHistory.Clear();
		}

		/// <summary>
		/// At round start every command becomes Stand. A None result from TransitTo leaves the
		/// state unchanged.
		/// </summary>
		protected void ChangeState(CharacterCommand command)
		{
			if (StateController.IsRoundStart())
			{
				command = CharacterCommand.Stand;
			}

			if (command != CharacterCommand.None)
			{
				var newState = states[state].TransitTo(command);
				if (newState != CharacterState.None)
				{
					prevState = state;
					// Tells the AI that a jump started.
					if (newState == CharacterState.Jumping)
					{
						basicAI.UpdateJumpTime();
					}
					state = newState;

					// Configure runs with the command before Run, so the new state starts with its
					// parameters.
					states[state].Configure(command);
					// Only entering a punch from a different state adds to the history, so staying
					// in one punch counts once.
					if (prevState != state && states[state] is BasePunch)
					{
						AddToHistory(states[state]);
					}
					// Walking or jumping breaks the punch chain.
					if (states[state].StateType == CharacterState.WalkingLeft ||
						states[state].StateType == CharacterState.WalkingRight
						|| states[state].StateType == CharacterState.WalkBack
						|| states[state].StateType == CharacterState.Jumping)
					{
						CleanPunchHistory();
					}

					command = CharacterCommand.None;
					states[state].Run();
					SetStateTime();
				}

				else command = CharacterCommand.None;
			}

			else command = CharacterCommand.None;
			
		}

		/// <summary>
		/// Hook that ChangeState calls after each state change.
		/// </summary>
		protected virtual void SetStateTime()
		{
	
		}

		protected BasicAI basicAI;
		public static bool easyMode;

		/// <summary>
		/// Each frame runs in this order: expire stale punch history, restore the out level,
		/// process hits, apply physics, and update the state once its transition is done. Then it
		/// takes the queued command and changes state. ChangeState is skipped once the game reaches
		/// End.
		/// </summary>
		public override bool Update(GameTime gameTime)
		{
			if (DateTime.Now.Subtract(punchHistoryUpdateTime).TotalMilliseconds > 1000)
			{
				CleanPunchHistory();
			}

			if (CurrentState == CharacterState.Standing && outLevel > 0 &&StateController.GetState() == GameState.Play)
			{
				// Adds OutLevelRestore per millisecond. At 0.001, a 16 ms frame adds 0.016, so
				// going from 5 to 20 takes 15 s.
				outLevel += (float)gameTime.ElapsedGameTime.TotalMilliseconds * OutLevelRestore;
				if (outLevel > MaxOutLevel) outLevel = MaxOutLevel;
			}

			if (state != CharacterState.Out)
			{
				CurrentStateObject.ProcessHit();
			}

			UpdateYSpeed(gameTime);
			UpdateXSpeed(gameTime);
			if (CurrentStateObject.IsTransitionComplete)
			{
				CurrentStateObject.Update(gameTime);
			}
			
			// Taking the command and resetting it lets SetCommand accept a new one for the next
			// frame.
			var command = nextCommand;
			nextCommand = CharacterCommand.None;

			// A spent out level overrides whatever was queued.
			if (outLevel <= 0)
			{
				command = CharacterCommand.Out;
			}


			if (StateController.GetState() != GameState.End)
				ChangeState(command);
			
			animationComplete = base.Update(gameTime);

			return animationComplete;
		}

		public bool AnimationComplete
		{
			get { return animationComplete; }
		}

		public virtual float DefaultXSpeed { get { return 0.15f; } }

		/// <summary>
		/// Integrates YAcc per millisecond. When falling and on the ground, it stops vertical
		/// motion and puts Y back at 200.
		/// </summary>
		void UpdateYSpeed(GameTime gameTime)
		{
			if (YAcc != 0)
			{
				YSpeed += YAcc*(float)gameTime.ElapsedGameTime.TotalMilliseconds;
			}

			if (YSpeed > 0 && IsOnGround())
			{
				YSpeed = 0;
				YAcc = 0;
				Position = new Vector2(Position.X, 200);
			}
		}

		/// <summary>
		/// XAcc acts as braking: once the speed passes zero toward the sign of XAcc, speed and
		/// acceleration are zeroed. Example: 0.3 with -0.001 per ms in 16 ms frames reaches -0.004
		/// on the 19th frame and stops. A hit in the air keeps its speed.
		/// </summary>
		void UpdateXSpeed(GameTime gameTime)
		{
			if (!IsOnGround() && CurrentState == CharacterState.Hit)
			{
				return;
			}

			if (XAcc != 0)
			{

				var speed = XSpeed + (float)(XAcc*gameTime.ElapsedGameTime.TotalMilliseconds);
				XSpeed = speed;

				if (XAcc > 0 && speed > 0)
				{
					XSpeed = 0;
					XAcc = 0;
				}

				if (XAcc < 0 && speed < 0)
				{
					XSpeed = 0;
					XAcc = 0;
				}

			}
		}

		/// <summary>
		/// Ground level is Y 200 minus GetYAdjustment.
		/// </summary>
		public virtual bool IsOnGround()
		{
			return Position.Y >= 200 - GetYAdjustment();
		}

		public virtual int GetYAdjustment()
		{
			return 0;
		}

		/// <summary>
		/// The order sets LoadNextAnimation's loading sequence. The stand animation is loaded
		/// separately and is not listed.
		/// </summary>
		static string[] animNames =
						{ 
							"punch", "walk", "seat", "forward_punch", "hit", "seat_hit", "jump", "seat_punch", "head_block", "low_block", "torso_block", "walk_back", "out", "high_punch", "low_punch", "jump_kick"
						};

		protected virtual string FolderName
		{
			get { return "Karate"; }
		}

		/// <summary>
		/// Loads every listed animation from FolderName once per instance, then starts the stand
		/// animation.
		/// </summary>
		public virtual void LoadAnimations(ContentManager content)
		{
			if (!animationsLoaded)
			{
				foreach (string animName in animNames)
				{
					AddAnimation(animName, AnimationLoader.LoadAnimation(FolderName, animName));
				}
				StartAnimation(STAND);
				animationsLoaded = true;
			}
		}

		/// <summary>
		/// Loads one animation per call and returns the count. With only stand loaded the count is
		/// 1, so index 0 loads punch. The count stops at 17, one more than the sixteen names, where
		/// AllLoaded turns true and later calls only return the count.
		/// </summary>
		public int LoadNextAnimation()
		{
			if (animations.Count == 0)
			{
				LoadStandAnimation();
				return animations.Count;
			}

			if (animations.Count < animNames.Length + 1)
			{
				int ind = animations.Count - 1;
				AddAnimation(animNames[ind], AnimationLoader.LoadAnimation(FolderName, animNames[ind]));
			}

			return animations.Count;
		}

		public bool AllLoaded { get { return animations.Count == animNames.Length + 1; } }
		public int LoadedCount { get { return animations.Count; } }

		protected void LoadStandAnimation()
		{
			AddAnimation(STAND, AnimationLoader.LoadAnimation(FolderName, STAND));
		}

		/// <summary>
		/// Sets the stand animation and state directly, skipping ChangeState, so no Configure or
		/// Run happens and prevState is not updated.
		/// </summary>
		public void ForceStand()
		{
			CurrentAnimation = STAND;
			state = CharacterState.Standing;
		}
	}
}
