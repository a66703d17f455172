/*
 * Shared base for the fighters. It holds the energy, out and combo indicators, builds any fighter
 * from a CharacterType, and answers distance and timing questions about the enemy. The action
 * methods and ProcessAI only turn intent into commands through SetCommand; ProcessAI takes its
 * commands from basicAI. SetStateTime stamps one shared punch timestamp while a punch state is
 * current and a walk timestamp for movement states. Every IsTime check compares that one punch
 * timestamp with its own delay.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.FighterState;
using Fighter.Indicators;
using Fighter.Framework;

namespace Fighter.Characters
{
    public abstract class BasicCharacter: BasicFighter
    {
        /// <summary>
        /// Private, and in this class used only to roll the jump-kick delay in SetTimeToJumpKick.
        /// </summary>
        Random rand = new Random(DateTime.Now.Second);
        /// <summary>
        /// One timestamp for all five punch kinds, so landing any punch also holds back every other
        /// kind, each by its own delay.
        /// </summary>
        protected DateTime lastPunchTime;
        protected DateTime lastWalk;
        private EnergyIndicator enrgyIndicator;
        private OutIndicator outIndicator;
        /// <summary>
        /// Holds DateTime's default until SetTimeToJumpKick first runs, so IsTimeToJumpKick is true
        /// from the start.
        /// </summary>
        private DateTime nextJumpKickTime;

        /// <summary>
        /// Leaves all three indicators null, so OutInd, ComboInd and EnIndicator return null for
        /// objects built this way.
        /// </summary>
        public BasicCharacter()
        {
        }

        /// <summary>
        /// r is passed unchanged to the three indicators; CreateByType always passes false.
        /// </summary>
        public BasicCharacter(ContentManager content, bool r)
            : base(content)
        {
            enrgyIndicator = new EnergyIndicator(this, r);
            outIndicator = new OutIndicator(this, r);
            comboIndicator = new ComboIndicator(this, r);
        }

        public virtual Texture2D GetName()
        {
            return null;
        }

        public virtual int GetAttackDelay()
        {
            return 200;
        }

        /// <summary>
        /// Every character is built with the game's shared ContentManager and r = false. Any type
        /// without a case, Boxer included, falls through to a Boxer.
        /// </summary>
        public static BasicCharacter CreateByType(CharacterType t)
        {
            switch(t)
            {
                case CharacterType.BlackKarate:
                    return new BlackKarate(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Karate:
                    return new Karate(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Thai:
                    return new Thai(MainGame.GetInstance().GetContent(), false);
                case CharacterType.KungFu:
                    return new KungFuFighter(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Ninja:
                    return new Ninja(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Hat:
                    return new Hat(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Red:
                    return new Red(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Monk:
                    return new Monk(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Master:
                    return new Master(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Legend:
                    return new Legend(MainGame.GetInstance().GetContent(), false);
                case CharacterType.KickBoxer:
                    return new KickBoxer(MainGame.GetInstance().GetContent(), false);
                case CharacterType.RedBelt:
                    return new RedBelt(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Sumo:
                    return new Sumo(MainGame.GetInstance().GetContent(), false);
                case CharacterType.ShaoLin:
                    return new ShaoLin(MainGame.GetInstance().GetContent(), false);
                case CharacterType.MixFight:
                    return new MixFight(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Samurai:
                    return new Samurai(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Dragon:
                    return new Dragon(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Katana:
                    return new Katana(MainGame.GetInstance().GetContent(), false);
                case CharacterType.Shadow:
                    return new Shadow(MainGame.GetInstance().GetContent(), false);
            }
            return new Boxer(MainGame.GetInstance().GetContent(), false);
        }

        /// <summary>
        /// The base answer is Boxer, which matches the factory's fallback.
        /// </summary>
        public virtual CharacterType GetCharatcterType()
        {
            return CharacterType.Boxer;
        }

        public OutIndicator OutInd { get { return outIndicator; } }
        public ComboIndicator ComboInd { get { return comboIndicator; } }
        public EnergyIndicator EnIndicator { get { return enrgyIndicator; } }

        /// <summary>
        /// Facing is corrected only while on the ground and standing, walking, seating or blocking,
        /// so attacks, jumps and other states keep their direction. The AI's next command is
        /// applied on every call either way.
        /// </summary>
        public void ProcessAI(GameTime gameTime)
        {
            if (IsOnGround() && (CurrentState == CharacterState.Standing ||
                                 CurrentState == CharacterState.WalkingLeft ||
                                 CurrentState == CharacterState.WalkingRight ||
                                 CurrentState == CharacterState.Seating ||
                                 CurrentState == CharacterState.TorsoBlock ||
                                 CurrentState == CharacterState.HeadBlock ||
                                 CurrentState == CharacterState.LowBlock))
            {
                TurnToEnemy();
            }
            SetCommand(basicAI.GetNextCommand());
        }

        public virtual int PauseLength { get { return 2000; } }

        /// <summary>
        /// Each block check is true only when this fighter faces the enemy and the enemy's current
        /// state names that block as its primary block.
        /// </summary>
        public virtual bool NeedHeadBlock { get { return IsTurnedToEnemy && enemy.CurrentStateObject.PrimaryBlock == CharacterState.HeadBlock; } }
        public virtual bool NeedBlock { get {return IsTurnedToEnemy &&  enemy.CurrentStateObject.PrimaryBlock==CharacterState.TorsoBlock;}}
        public virtual bool NeedLowBlock { get { return IsTurnedToEnemy && enemy.CurrentStateObject.PrimaryBlock == CharacterState.LowBlock; } }

        /// <summary>
        /// True when facing the enemy and closer than dist along x. For example, dist 100 with
        /// fighters at x 300 and 360 gives 60 &lt; 100, so true.
        /// </summary>
        public virtual bool NeedWalkBack(int dist)
        {
            return IsTurnedToEnemy && Math.Abs(Position.X - enemy.Position.X) < dist;
        }

        /// <summary>
        /// Three triggers, any one is enough. The enemy is to the left and farther than dist; or
        /// this fighter's x is past 800 - Width (x &gt; 700 for Width 100); or it faces away from
        /// an enemy on its left.
        /// </summary>
        public virtual bool NeedWalkLeft(int dist)
        {
            return (Position.X > enemy.Position.X && Math.Abs(Position.X - enemy.Position.X) > dist) ||
                   Position.X > 800-Width ||
                   (!IsTurnedToEnemy && enemy.Position.X < Position.X) ;
        }

        /// <summary>
        /// Mirror of NeedWalkLeft, with the edge test x &lt; Width; for example, x 40 with Width
        /// 100 forces a walk right.
        /// </summary>
        public virtual bool NeedWalkRight(int dist)
        {
            return (Position.X < enemy.Position.X && Math.Abs(Position.X - enemy.Position.X) > dist) || 
                   Position.X < Width ||
                   (!IsTurnedToEnemy && enemy.Position.X > Position.X);
        }

        /// <summary>
        /// Jump only when the gap along x is strictly greater than JumpDistance, and only toward
        /// the side the enemy is on.
        /// </summary>
        public virtual bool NeedJumpLeft()
        {
            return Position.X > enemy.Position.X && Math.Abs(Position.X - enemy.Position.X) > JumpDistance;
        }

        public virtual bool NeedJumpRight()
        {
            return Position.X < enemy.Position.X && Math.Abs(Position.X - enemy.Position.X) > JumpDistance;
        }

        /// <summary>
        /// The gap must lie within [MinPunchDistance, MaxPunchDistance], both ends included, and
        /// the punch delay must have passed. The other Can properties follow the same pattern with
        /// their own bounds and delays.
        /// </summary>
        public virtual bool CanPunch
        {
            get
            {
                return Math.Abs(Position.X - enemy.Position.X) <= MaxPunchDistance && Math.Abs(Position.X - enemy.Position.X) >= MinPunchDistance && IsTimePunch;
            }
        }

        /// <summary>
        /// Uses wall-clock time since the last punch of any kind, not GameTime, and needs strictly
        /// more than PunchDelay. For example, PunchDelay 500 and a punch 400 ms ago gives false.
        /// </summary>
        public bool IsTimePunch
        {
            get
            {

                return DateTime.Now.Subtract(lastPunchTime).TotalMilliseconds > PunchDelay;
            }
        }

        public virtual bool CanHighPunch
        {
            get
            {
                return Math.Abs(Position.X - enemy.Position.X) <= MaxHighPunchDistance && Math.Abs(Position.X - enemy.Position.X) >= MinHighPunchDistance && IsTimeHighPunch;
            }
        }

        /// <summary>
        /// The high, low, forward and seat timing checks all read the same lastPunchTime and differ
        /// only in the delay they compare with.
        /// </summary>
        public bool IsTimeHighPunch
        {
            get
            {
                return DateTime.Now.Subtract(lastPunchTime).TotalMilliseconds > HighPunchDelay;
            }
        }

        public virtual bool CanLowPunch
        {
            get
            {
                return Math.Abs(Position.X - enemy.Position.X) <= MaxLowPunchDistance && Math.Abs(Position.X - enemy.Position.X) >= MinLowPunchDistance && IsTimeLowPunch;
            }
        }

        public bool IsTimeLowPunch
        {
            get
            {
                return DateTime.Now.Subtract(lastPunchTime).TotalMilliseconds > LowPunchDelay;
            }
        }

        public virtual bool CanForwardPunch
        {
            get
            {
                return Math.Abs(Position.X - enemy.Position.X) <= MaxForwardPunchDistance && Math.Abs(Position.X - enemy.Position.X) >= MinForwardPunchDistance && IsTimeForwardPunch;
            }
        }

        public bool IsTimeForwardPunch
        {
            get
            {
                return DateTime.Now.Subtract(lastPunchTime).TotalMilliseconds > ForwardPunchDelay;
            }
        }

        public virtual bool CanSeatPunch
        {
            get
            {
                return Math.Abs(Position.X - enemy.Position.X) <= MaxSeatPunchDistance && Math.Abs(Position.X - enemy.Position.X) >= MinSeatPunchDistance && IsTimeSeatPunch;
            }
        }

        public bool IsTimeSeatPunch
        {
            get
            {
                return DateTime.Now.Subtract(lastPunchTime).TotalMilliseconds > SeatPunchDelay;
            }
        }

        #region Actions
        /// <summary>
        /// Pressing right while facing left, with the enemy on the left within 200 px, is sent as
        /// WalkBack rather than WalkingRight. For example, x 500, enemy at 380, turned left: 120
        /// &lt; 200 and 500 &gt; 380, so WalkBack.
        /// </summary>
        public void WalkRight()
        {
            if (TurnedLeft && 
                Math.Abs(Position.X - enemy.Position.X) < 200 && 
                Position.X > enemy.Position.X)
            {
                SetCommand(CharacterCommand.WalkBack);
                
            }
            else
            {
                SetCommand(CharacterCommand.WalkingRight);
            }
        }

        /// <summary>
        /// Mirror of WalkRight: facing right with the enemy on the right within 200 px gives
        /// WalkBack.
        /// </summary>
        public void WalkLeft()
        {
            if (!TurnedLeft && 
                Math.Abs(Position.X - enemy.Position.X) < 200 && 
                Position.X < enemy.Position.X)
            {
                SetCommand(CharacterCommand.WalkBack);
                
            }
            else
            {
                SetCommand(CharacterCommand.WalkingLeft);
            }
        }

        public void Jump()
        {
            SetCommand(CharacterCommand.Jump);
        }

        public void HighPunch()
        {
            SetCommand(CharacterCommand.HighPunch);
        }

        /// <summary>
        /// Both LowPunch and Punch become SeatPunch while seated, so the input from a crouch yields
        /// the seated attack.
        /// </summary>
        public void LowPunch()
        {
            if (CurrentState == CharacterState.Seating)
            {
                SetCommand(CharacterCommand.SeatPunch);
            }
            else
            {
                SetCommand(CharacterCommand.LowPunch);
            }
        }

        public void JumpLeft()
        {
            SetCommand(CharacterCommand.JumpLeft);
        }

        public void JumpRight()
        {
            SetCommand(CharacterCommand.JumpRight);
        }

        public void ForwardPunch()
        {
            SetCommand(CharacterCommand.ForwardPunch);
        }
        public void Punch()
        {
            if (CurrentState == CharacterState.Seating)
            {
                SetCommand(CharacterCommand.SeatPunch);
            }
            else
            {
                SetCommand(CharacterCommand.Punch);
            }
        }

        public void Stand()
        {
            SetCommand(CharacterCommand.Stand);
        }

        public void Seat()
        {
            SetCommand(CharacterCommand.Seat);
        }

        public void Block()
        {
            SetCommand(CharacterCommand.TorsoBlock);
        }

        public void HighBlock()
        {
            SetCommand(CharacterCommand.HeadBlock);
        }

        public void LowBlock()
        {
            SetCommand(CharacterCommand.LowBlock);
        }

        /// <summary>
        /// Returns the middle of the attack's range, rounded down by integer division;
        /// MinPunchDistance 40 and MaxPunchDistance 100 give 70. Commands without a range return
        /// MinPunchDistance.
        /// </summary>
        public int GetAttackDistance(CharacterCommand c)
        {
            switch (c)
            {
                case CharacterCommand.Punch:
                    return (MaxPunchDistance+MinPunchDistance)/2;
                case CharacterCommand.HighPunch:
                    return (MaxHighPunchDistance + MinHighPunchDistance) / 2;
                case CharacterCommand.ForwardPunch:
                    return (MaxForwardPunchDistance + MinForwardPunchDistance) / 2;
                case CharacterCommand.LowPunch:
                    return (MaxLowPunchDistance + MinLowPunchDistance) / 2;
                case CharacterCommand.SeatPunch:
                    return (MaxSeatPunchDistance + MinSeatPunchDistance) / 2;
            }
            return MinPunchDistance;
        }

        /// <summary>
        /// Range check with 10 px of slack on each side, so a punch rated 40–100 is accepted from
        /// 30 to 110. A plain punch is also accepted at any distance while jumping. No timing is
        /// checked here, and every other command returns false.
        /// </summary>
        public bool IsCommandApplicable(CharacterCommand c)
        {
            float dist=Math.Abs(Position.X - enemy.Position.X);
            switch (c)
            {
                case CharacterCommand.Punch:
                    return CurrentState==CharacterState.Jumping || (dist <= MaxPunchDistance+10 && dist >= MinPunchDistance-10);
                case CharacterCommand.HighPunch:
                    return (dist <= MaxHighPunchDistance+10 && dist >= MinHighPunchDistance-10);
                case CharacterCommand.ForwardPunch:
                    return (dist <= MaxForwardPunchDistance+10 && dist >= MinForwardPunchDistance-10);
                case CharacterCommand.LowPunch:
                    return (dist <= MaxLowPunchDistance+10 && dist >= MinLowPunchDistance-10);
                case CharacterCommand.SeatPunch:
                    return (dist <= MaxSeatPunchDistance+10 && dist >= MinSeatPunchDistance-10);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Only punch and movement states touch the timers; any other state leaves both timestamps
        /// as they were.
        /// </summary>
        protected override void SetStateTime()
        {
            // Every punch restarts the shared punch timer.
            if (state == CharacterState.Punch ||
                state==CharacterState.HighPunch ||
                state==CharacterState.ForwardPunch ||
                state==CharacterState.LowPunch ||
                state==CharacterState.SeatPunch)
            {
                lastPunchTime = DateTime.Now;
            }
            else if (state == CharacterState.WalkingLeft ||
                     state == CharacterState.WalkingRight ||
                     state == CharacterState.WalkBack ||
                  state == CharacterState.Seating)
            {
                lastWalk = DateTime.Now;
            }
        }

        public bool IsTimeToJumpKick
        {
            get
            {
                return DateTime.Now > nextJumpKickTime;
            }
        }

        /// <summary>
        /// rand.Next(10) yields 0–9, so the next jump kick is allowed 0 to 9 whole seconds from
        /// now; 0 makes it available almost at once.
        /// </summary>
        public void SetTimeToJumpKick()
        {
            nextJumpKickTime=DateTime.Now.AddSeconds(rand.Next(10));
        }

        /// <summary>
        /// A reset only re-rolls the jump-kick time; the punch and walk timestamps are kept.
        /// </summary>
        protected override void ResetTime()
        {
            SetTimeToJumpKick();
        }
    }
}
