/*
 * Picks one CharacterCommand per call for a computer-controlled fighter, reading the owner
 * character's state and its enemy's position, current move and state history. GetNextCommand is
 * the entry point: it first handles a missing enemy and the knockout and level-complete game
 * states, then an escape jump after repeated failed strikes, then defence against a repeating
 * punch or an incoming blow, and otherwise picks an attack, moves into its range and fires it once
 * the attack delay has passed. The instance keeps state between calls: the pending attack, the
 * pending move, up to four recent attacks, and timestamps that throttle jumps, random walks, moves
 * and attacks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Demina;
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.FighterState;
using Fighter.Framework;
using Fighter.Screens;
using CoreLib;

namespace Fighter.AI
{
	public class BasicAI
	{
		/// <summary>
		/// Static, so every AI instance shares one generator for its random choices.
		/// </summary>
		public static readonly Random rand = new Random();
        private BasicCharacter owner;
        /// <summary>
        /// Holds at most four recent attacks, because SetAttackCommand drops the oldest after each
        /// enqueue; CanUseAttackCommand reads it to stop one attack being overused.
        /// </summary>
        private Queue<CharacterCommand> lastAttacks = new Queue<CharacterCommand>();

        /// <summary>
        /// Pending attack, kept across calls until GetNextCommand consumes it; None means no attack
        /// is pending, and GetMoveCommand can also clear it.
        /// </summary>
        private CharacterCommand attackCommand;
        /// <summary>
        /// Starts at the default DateTime, so the first attack is never held back by the delay
        /// check.
        /// </summary>
        private DateTime attackCommandTime;

        /// <summary>
        /// Pending move, kept across calls; MoveToAttack only replaces it with a different command
        /// that is not None.
        /// </summary>
        private CharacterCommand moveCommand;
        private int targetDistance = 0;
        private DateTime lastMoveTime;
        /// <summary>
        /// Default value lies in the past, so CanJump is true until a later time is set.
        /// </summary>
        private DateTime nextJumpTime;
        private DateTime nextRandomWalk;

        /// <summary>
        /// The cast throws InvalidCastException if the fighter is not a BasicCharacter.
        /// </summary>
        public BasicAI(BasicFighter f)
        {
            owner = (BasicCharacter)f;
        }

        private bool IsCloseToCorner()
        {
        	// True when the owner faces left with X below 200, or faces right with X above 640.
        	return (owner.TurnedLeft && owner.Position.X < 200) || (!owner.TurnedLeft && owner.Position.X > 640);
        }

        private CharacterCommand JumpForward()
        {
        	// Neither JumpForward nor JumpBack advances the jump timer; falls back to WalkBack
        	// near that edge or while jumps are on cooldown.
        	if(!IsCloseToCorner() && CanJump)
        	{
	            if(owner.TurnedLeft)
	        		return CharacterCommand.JumpLeft;
	        	return CharacterCommand.JumpRight;
        	}
        	return CharacterCommand.WalkBack;
        }

        public virtual CharacterCommand GetNextCommand()
        {
        	if(owner.Enemy == null)
        		return CharacterCommand.Stand;

			// During a knockout, an owner whose OutLevel has dropped to zero or below plays Out;
			// any other owner just stands.
			if(StateController.GetState() == GameState.KnockOut && owner.OutLevel <= 0)
			{
				return CharacterCommand.Out;
			}

        	if(StateController.GetState() == GameState.KnockOut || StateController.GetState() == GameState.LevelComplete)
        	{
        		return CharacterCommand.Stand;
        	}

			// None lets the current action continue, but an owner with no state at all is told to
			// stand.
			if(!owner.CanMakeNewCommand())
			{
				if(owner.CurrentState == CharacterState.None)
					return CharacterCommand.Stand;

				return CharacterCommand.None;
			}

			// rand.Next(3) gives 0 to 2, so the limit is 3 to 5 and the escape needs 4 to 6 failed
			// strikes; the reset makes the count start again.
			if(owner.GetFailedStrikesCount() > 3 + rand.Next(3))
			{
				owner.ResetFailedStrikesCount();
				return JumpForward();
			}

        	CharacterCommand blockCommand = CharacterCommand.None;

			blockCommand = this.GetBlockCommand();

			State enemyRepeat = GetRepeatingEnemyPunch();

			// A repeating punch outranks an ordinary block, but only while the enemy faces the
			// owner.
			if(enemyRepeat != null && owner.Enemy.IsTurnedToEnemy)
			{
				return HandleRepeatingEnemyAttack(enemyRepeat);
			}
			else if(blockCommand != CharacterCommand.None)
        	{
        		return blockCommand;
        	}
			else 
			{

	        	this.SetAttackCommand();

	        	if(attackCommand != CharacterCommand.None)
	        	{
		        	// Positioning happens only on the ground; in the air the move is cleared so a
		        	// pending attack such as a jump kick fires directly.
		        	if(owner.CurrentState != CharacterState.Jumping && owner.IsOnGround())
		        	{
		        		targetDistance = owner.GetAttackDistance(attackCommand);
		        		// Within 10 pixels of the attack's range counts as in place: range 120 and
		        		// gap 125 give |125 - 120| = 5, so no move is needed.
		        		if(Math.Abs(Math.Abs(owner.Position.X - owner.Enemy.Position.X) - targetDistance) < 10)
		        			moveCommand = CharacterCommand.None;
						else if(this.CanRandomWalk())
						{
							this.DoRandomWalk();
		        			if(moveCommand != CharacterCommand.None)
		        				return moveCommand;
						}
			        	else 
			        		this.MoveToAttack();

		        	}
		        	else moveCommand = CharacterCommand.None;
		        }
		        else
		        	this.DoRandomWalk();


	        	// A pending move outranks the attack, which stays pending for a later call.
	        	if(moveCommand != CharacterCommand.None)
	        		return moveCommand;

	        	if(attackCommand == CharacterCommand.None )
	        		return CharacterCommand.Stand;

	        	// The attack is consumed here whatever happens next, so one that is not applicable
	        	// or comes too early is dropped and the next call picks again.
	        	CharacterCommand tempCommand = attackCommand;
	        	attackCommand = CharacterCommand.None;
	        	targetDistance = 0;
	        	if(owner.IsCommandApplicable(tempCommand))
	        	{
	        		if(IsTimeToAttack())
	        		{
	        			attackCommandTime = DateTime.Now;
	        			return tempCommand;
	        		}
	        		else if(owner.CurrentState == CharacterState.Seating)
	        			return CharacterCommand.Seat;
		        	else return CharacterCommand.Stand;
	        	}
				return CharacterCommand.None;
			}
        }
    
        private bool IsTimeToAttack()
        {
        	// Delay is scaled by LevelFactor: a delay of 500 with factor 0.8 needs more than 400
        	// ms since the last attack.
        	return DateTime.Now.Subtract(attackCommandTime).TotalMilliseconds > owner.GetAttackDelay() * owner.LevelFactor;
        }

        /// <summary>
        /// Walks back while the repeating punch reaches and is still running; otherwise jumps over
        /// the enemy if it is within jump reach and OutLevel exceeds 10. Clearing the enemy's punch
        /// history restarts repeat detection.
        /// </summary>
        private CharacterCommand HandleRepeatingEnemyAttack(State repeat)
        {
			if(!IsInAttackZone(repeat) || owner.Enemy.CurrentStateObject.IsFinished)
			{
				if(CanJumpOverEnemy() && owner.OutLevel > 10)
				{
					owner.Enemy.CleanPunchHistory();
					return JumpForward();
				}
				else return CharacterCommand.Stand;
			}
			return CharacterCommand.WalkBack;
        }

        private void SetAttackCommand()
        {
        	// Picks a new attack only when none is pending, and only from standing, crouching or
        	// walking states or mid-jump inside the jump-kick window.
        	if(attackCommand == CharacterCommand.None)
        	{
	        	if(owner.CurrentState == CharacterState.Standing ||
	        		owner.CurrentState == CharacterState.Seating ||
	        		owner.CurrentState == CharacterState.WalkBack ||
	        		owner.CurrentState == CharacterState.WalkingLeft ||
	        		owner.CurrentState == CharacterState.WalkingRight ||
	        		CanJumpKick()
	        		)
	        	{
		        	attackCommand = this.GetAvailableAttackCommand();
		        	if(attackCommand != CharacterCommand.Stand && attackCommand != CharacterCommand.None)
		        	{
		        		// Stand and None are not recorded, so only real attacks count toward
		        		// overuse.
		        		lastAttacks.Enqueue(attackCommand);
		        	}
		        	if(lastAttacks.Count>4)
		        		lastAttacks.Dequeue();
		        }
	        }
        }

        private bool CanJumpKick()
        {
        	int distance = (int)Math.Abs(owner.Position.X - owner.Enemy.Position.X);

        	// Needs an available jump kick, a jump in progress, facing the enemy and a gap between
        	// JumpKickMinDistance and JumpKickMaxDistance inclusive.
        	return owner.CanJumpKickNow && owner.CurrentState == CharacterState.Jumping &&
        		( owner.IsTurnedToEnemy && distance <= owner.JumpKickMaxDistance) && distance >= owner.JumpKickMinDistance;
        }

        private void MoveToAttack()
        {
        	// A jump in progress is re-evaluated on every call; any other move is re-evaluated
        	// only after WalkDelay ms since the last change.
        	if((moveCommand == CharacterCommand.JumpLeft || moveCommand == CharacterCommand.JumpRight) || 
        		(attackCommand != CharacterCommand.None && DateTime.Now.Subtract(lastMoveTime).TotalMilliseconds > owner.WalkDelay))
	        {
	        	CharacterCommand command = GetMoveCommand(targetDistance);
	        	if(command != CharacterCommand.None && moveCommand != command)
	        	{
	        		moveCommand = command;
	        		lastMoveTime = DateTime.Now;
	        	}
	        }
        }

        private void DoRandomWalk()
        {
        	// Alternates the walk: after walking or crouching it walks back, and after walking
        	// back it walks the way it faces. Any other previous state leaves moveCommand as it
        	// was.
        	if(owner.PrevState == CharacterState.WalkingLeft || owner.PrevState == CharacterState.WalkingRight || owner.PrevState == CharacterState.Seating)
        	{
        		moveCommand = CharacterCommand.WalkBack;
        		this.UpdateRandomWalkTime();
        	}
    		else if(owner.PrevState == CharacterState.WalkBack)
    		{
	            if(owner.TurnedLeft)
    				moveCommand = CharacterCommand.WalkingLeft;
    			else moveCommand = CharacterCommand.WalkingRight;
        		this.UpdateRandomWalkTime();
    		}
        }

        private bool CanJumpOverEnemy()
        {
        	// True when the enemy's X is within JumpDistance on the side the owner faces; && binds
        	// tighter than ||, so each side is one facing case.
        	return owner.Position.X  + owner.JumpDistance >= owner.Enemy.Position.X && !owner.TurnedLeft || 
        		   owner.Position.X  - owner.JumpDistance <= owner.Enemy.Position.X && owner.TurnedLeft;
        }

		private CharacterCommand GetBlockCommand()
		{
			// Stand is not None, so GetNextCommand returns it and the owner does not attack an
			// enemy who is out.
			if(owner.Enemy.CurrentState == CharacterState.Out)
				return CharacterCommand.Stand;

			State repeat = GetRepeatingEnemyPunch();
        	if ( (IsBlockNeeded() &&  owner.CanMakeBlock()) || 
        		 (repeat != null   &&  IsInAttackZone(repeat))
        	   )
        	{
				// rand.Next(10) < 3 gives a 3 in 10 chance of jumping back instead of blocking,
				// when jumps are allowed.
				if(rand.Next(10) < 3 && CanJump)
				{
					return this.JumpBack();
				}

				// Without a repeat, the enemy's current punch decides which block to use; a punch
				// whose PrimaryBlock matches none of these gives None.
				if(repeat == null && owner.Enemy.CurrentStateObject is BasePunch)
					repeat = owner.Enemy.CurrentStateObject as BasePunch;

				if(repeat != null && ((BasePunch)repeat).PrimaryBlock == CharacterState.Seating)
					return CharacterCommand.Seat;
				else if(repeat != null && ((BasePunch)repeat).PrimaryBlock == CharacterState.TorsoBlock)
					return CharacterCommand.TorsoBlock;
				else if(repeat != null && ((BasePunch)repeat).PrimaryBlock == CharacterState.HeadBlock)
					return CharacterCommand.HeadBlock;
				else if(repeat != null && ((BasePunch)repeat).PrimaryBlock == CharacterState.LowBlock)
					return CharacterCommand.LowBlock;
        	}
        	return CharacterCommand.None;
		}

		private bool IsBlockNeeded()
		{
			if(owner.Enemy.CurrentStateObject is BasePunch)
			{
				if(owner.IsOnGround())
				{
					// A block only helps before the punch reaches its AttackFrame, unless it is a
					// long attack, and both fighters must face each other.
					if(owner.Enemy.CurrentKeyframe < ((BasePunch)owner.Enemy.CurrentStateObject).AttackFrame ||
						((BasePunch)owner.Enemy.CurrentStateObject).IsLongAttack)
					{
						if(owner.IsTurnedToEnemy && owner.Enemy.IsTurnedToEnemy)
							return IsInAttackZone(owner.Enemy.CurrentStateObject);
					}
				}
			}

			return false;
		}

		private CharacterCommand Retreat()
		{
			// Half the time it walks back; otherwise 7 in 10 of the rest jump back if allowed, so
			// jump back is 35% overall, and what remains goes to JumpForward.
			if(rand.Next(10)>=5)
				return CharacterCommand.WalkBack;
			if(rand.Next(10)>=3 && CanJump)
				return this.JumpBack();
			return JumpForward();
		}

		private CharacterCommand JumpBack()
		{
			if(owner.TurnedLeft)
				return CharacterCommand.JumpRight;
			return CharacterCommand.JumpLeft;
		}

		private bool CanJump
		{
			get 
			{
				return DateTime.Now > this.nextJumpTime;
			}
		}

		public void UpdateJumpTime()
		{
			// rand.Next(10) gives 0 to 9, so the next jump is allowed 5 to 14 seconds from now.
			this.nextJumpTime = DateTime.Now.AddSeconds(5 + rand.Next(10));
		}

		public void UpdateRandomWalkTime()
		{
			// Random walks pause for 10 to 19 seconds, and resetting lastMoveTime makes
			// MoveToAttack wait WalkDelay again.
			this.nextRandomWalk = DateTime.Now.AddSeconds(10 + rand.Next(10));
			this.lastMoveTime = DateTime.Now;
		}

		private bool CanRandomWalk()
		{
			// Requires the pause to be over and an attack within the last 2000 ms; before any
			// attack has happened this is false.
			if(DateTime.Now > nextRandomWalk && DateTime.Now.Subtract(attackCommandTime).TotalMilliseconds < 2000)
				return true;
			return false;
		}

        private CharacterCommand GetMoveCommand(int distance)
        {
        	if(owner.CurrentState == CharacterState.Jumping)
        		return CharacterCommand.None;

        	int cdistance = (int)Math.Abs(owner.Position.X - owner.Enemy.Position.X);

        	// Inside the jump-for-kick window the pending attack is dropped so the kick is chosen
        	// during the jump.
        	if((owner.IsTurnedToEnemy && cdistance <= owner.JumpForKickMaxDistance && cdistance >= owner.JumpForKickMinDistance) && owner.IsTimeToJumpKick)
        	{
				attackCommand = CharacterCommand.None;
        		return JumpForward();
        	}

        	// Within Width of the left side while facing right, or of 800 minus Width while facing
        	// left, the owner jumps toward the open side.
        	if(owner.Position.X < owner.Width && !owner.TurnedLeft)
        		return CharacterCommand.JumpRight;
        	else if(owner.Position.X > 800 - owner.Width && owner.TurnedLeft)
        		return CharacterCommand.JumpLeft;

        	if(owner.NeedToRetreat())
			{
				owner.SetRetreatTime();
        		return Retreat();
        	}

        	if(owner.NeedWalkBack(distance))
        		return CharacterCommand.WalkBack;

        	// JumpProbability is out of 10: a value of 3 gives a 30% chance of trying a jump.
        	if(rand.Next(10) < owner.JumpProbability)
        	{
	        	if(owner.NeedJumpRight())
	        		return CharacterCommand.JumpRight;
	        	else if(owner.NeedJumpLeft())
	        		return CharacterCommand.JumpLeft;
        	}

        	if(owner.NeedWalkLeft(distance))
        		return CharacterCommand.WalkingLeft;
        	else if(owner.NeedWalkRight(distance))
        		return CharacterCommand.WalkingRight;

        	return CharacterCommand.None;
        }

        private CharacterCommand LastAttackCommand
        {
        	get
        	{
        		if(lastAttacks.Count > 0)
        			return lastAttacks.Last();
        		return CharacterCommand.None;
        	}
        }


		private CharacterCommand GetAvailableAttackCommand()
		{
			// A crouching owner punches from the crouch unless its last state was already a crouch
			// punch or the enemy is in the air.
			if(owner.CurrentState == CharacterState.Seating && 
				!(owner.PrevState == CharacterState.SeatPunch)  && 
				owner.Enemy.CurrentState != CharacterState.Jumping &&
				owner.Enemy.CurrentState != CharacterState.JumpKick)
				return CharacterCommand.SeatPunch;
			else if(owner.CurrentState == CharacterState.Jumping && CanJumpKick())
			{
				// SetTimeToJumpKick is called before returning, and this jump kick is issued as a
				// Punch command.
				owner.SetTimeToJumpKick();
				return CharacterCommand.Punch;
			}
			var availAttacks = new List<CharacterCommand>();

			if(owner.Enemy.CurrentState != CharacterState.Out)
			{
				if(owner.IsTimeSeatPunch && CanUseAttackCommand(CharacterCommand.SeatPunch))
					availAttacks.Add(CharacterCommand.SeatPunch);
				
				if(owner.IsTimeForwardPunch && CanUseAttackCommand(CharacterCommand.ForwardPunch))
					availAttacks.Add(CharacterCommand.ForwardPunch);

				if(owner.IsTimeLowPunch && CanUseAttackCommand(CharacterCommand.LowPunch))
					availAttacks.Add(CharacterCommand.LowPunch);
				
				if(owner.IsTimePunch && CanUseAttackCommand(CharacterCommand.Punch))
					availAttacks.Add(CharacterCommand.Punch);

				if(owner.IsTimeHighPunch && CanUseAttackCommand(CharacterCommand.HighPunch))
					availAttacks.Add(CharacterCommand.HighPunch);

	        	if(availAttacks.Count > 0)
	        	{
	        		int minDistance = 10000;
	        		CharacterCommand command = CharacterCommand.None;
	        		foreach(var a in availAttacks)
	        		{
	        			// Picks the attack whose range best fits the current gap, and strict <
	        			// keeps the earlier one on a tie: with a gap of 100, ranges 60 and 110
	        			// give 40 and 10, so the second wins.
	        			if(Math.Abs(owner.GetAttackDistance(a) - Math.Abs(owner.Position.X - owner.Enemy.Position.X)) < minDistance)
	        			{
	        				command = a;
	        				minDistance = (int)Math.Abs(owner.GetAttackDistance(a) - Math.Abs(owner.Position.X - owner.Enemy.Position.X));
	        			}
	        		}
	        		return command;
	        	}
		    }
	        else
	        {
	        	return CharacterCommand.Stand;
	        }

        	return CharacterCommand.Stand;
        }

        private bool CanUseAttackCommand(CharacterCommand command)
        {
        	// An attack whose state matches the last failed strike is skipped.
        	if(State.CommandToState(command) == owner.LastFailedStrike)
        		return false;

        	int count = 0;
        	foreach(var a in lastAttacks)
        	{
        		if(a == command)
        		{
        			count++;
        			// Rejects a command that already fills three of the recent attack slots.
        			if(count > 2)
        				return false;
        		}
        	}
        	return true;
        }

        private State GetRepeatingEnemyPunch()
        {
        	List<State> history = owner.Enemy.GetStateHistory();
        	// Needs four entries whose first four are the same BasePunch object; the object casts
        	// compare references, not values.
        	if(history.Count > 3 && 
        		history[0] is BasePunch && 
        		(object)history[0] == (object)history[1] &&
        		(object)history[0] == (object)history[2] &&
        		(object)history[0] == (object)history[3]
        	  )
        		return history[0];
        	return null;
        }

		private bool IsInAttackZone(State s)
		{
			if(s != null && owner.Enemy.IsTurnedToEnemy)
			{
				// Each punch type uses the enemy's own min and max range, both inclusive; a jump
				// kick always counts, and any other state never does.
				switch(s.StateType)
				{
					case CharacterState.Punch:
						return Math.Abs(owner.Position.X - owner.Enemy.Position.X) <= owner.Enemy.MaxPunchDistance &&
		       				Math.Abs(owner.Position.X - owner.Enemy.Position.X) >= owner.Enemy.MinPunchDistance;
					case CharacterState.HighPunch:
						return Math.Abs(owner.Position.X - owner.Enemy.Position.X) <= owner.Enemy.MaxHighPunchDistance &&
		       				Math.Abs(owner.Position.X - owner.Enemy.Position.X) >= owner.Enemy.MinHighPunchDistance;
					case CharacterState.ForwardPunch:
						return Math.Abs(owner.Position.X - owner.Enemy.Position.X) <= owner.Enemy.MaxForwardPunchDistance &&
		       				Math.Abs(owner.Position.X - owner.Enemy.Position.X) >= owner.Enemy.MinForwardPunchDistance;
					case CharacterState.LowPunch:
						return Math.Abs(owner.Position.X - owner.Enemy.Position.X) <= owner.Enemy.MaxLowPunchDistance &&
		       				Math.Abs(owner.Position.X - owner.Enemy.Position.X) >= owner.Enemy.MinLowPunchDistance;
					case CharacterState.SeatPunch:
						return Math.Abs(owner.Position.X - owner.Enemy.Position.X) <= owner.Enemy.MaxSeatPunchDistance &&
		       				Math.Abs(owner.Position.X - owner.Enemy.Position.X) >= owner.Enemy.MinSeatPunchDistance;
					case CharacterState.JumpKick:
						return true;
				}
				
			}

			return false;
		}



	}
}
