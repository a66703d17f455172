/*
 * Defines the game's levels and runs a best-of-three match within one. InitAllLevels fills a
 * static list with 19 levels, each pairing one enemy character with a map of background layer
 * names to draw offsets, and GetLevel looks them up by 1-based number. A match begins with Start,
 * or with StartAsync followed by repeated BeginRoundStep calls that load player 1 and then the
 * enemy one step at a time. Both paths place the fighters and set a RoundStart state. WinRound and
 * LoseRound tally results; once either side has two rounds they set the end state, and a level win
 * records a star rating through LevelStats.
 */
using System;
using System.Collections.Generic;
using Fighter.Characters;
using Fighter.FighterState;
using Fighter.Indicators;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Fighter.Framework
{
    public class Level
    {
        /// <summary>
        /// Registry filled by InitAllLevels; a level's number is its index plus one, so GetLevel(n)
        /// reads allLevels[n - 1].
        /// </summary>
        private static List<Level> allLevels = new List<Level>();

        public bool Locked { get; set; }

        /// <summary>
        /// The call order here fixes the numbering: each InitLevelN uses allLevels.Count + 1 at the
        /// moment it adds. Method names only match level numbers because they are called 1 to 19 in
        /// order, whatever order they are declared in. Calling this twice would append a second set
        /// numbered 20 to 38.
        /// </summary>
        public static void InitAllLevels()
        {
            Level.InitLevel1();
            Level.InitLevel2();
            Level.InitLevel3();
            Level.InitLevel4();
            Level.InitLevel5();
            Level.InitLevel6();
            Level.InitLevel7();
            Level.InitLevel8();
            Level.InitLevel9();
            Level.InitLevel10();
            Level.InitLevel11();
            Level.InitLevel12();
            Level.InitLevel13();
            Level.InitLevel14();
            Level.InitLevel15();
            Level.InitLevel16();
            Level.InitLevel17();
            Level.InitLevel18();
            Level.InitLevel19();
        }

        /// <summary>
        /// Each layer key is a background image name mapped to its draw offset. The key "swords "
        /// with a trailing space is distinct from "swords", so both entries can be stored;
        /// Dictionary.Add throws ArgumentException on an exact duplicate key.
        /// </summary>
        private static void InitLevel19()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky2", Vector2.Zero);
            perspect.Add("floor2", new Vector2(0, 254));
            perspect.Add("swords", new Vector2(650, 159));
            perspect.Add("swords ", new Vector2(90, 159));
            // The enemy instance is created once here and kept by the level, so the same object is
            // reused every time this level is played.
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Shadow(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel16()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky11", Vector2.Zero);
            perspect.Add("floor1", new Vector2(0, 232));
            perspect.Add("dragon2", new Vector2(300, -10));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Dragon(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel17()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky9", Vector2.Zero);
            perspect.Add("floor2", new Vector2(0, 232));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Samurai(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel18()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky3", Vector2.Zero);
            perspect.Add("floor1", new Vector2(0, 232));
            perspect.Add("swords", new Vector2(600, 145));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Katana(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel15()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("frame1", Vector2.Zero);
            perspect.Add("window1", new Vector2(261, 9));
            perspect.Add("floor1", new Vector2(0, 232));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Legend(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel14()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("arena", Vector2.Zero);
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new MixFight(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel13()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky4", new Vector2(0, -20));
            perspect.Add("floor1", new Vector2(0, 232));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new ShaoLin(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel12()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("frame3", Vector2.Zero);
            perspect.Add("floor1", new Vector2(0, 232));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Sumo(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel11()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky", Vector2.Zero);
            perspect.Add("bamboo3", new Vector2(5, 10));
            // Each extra trailing space makes another distinct key, giving four bamboo3 entries at
            // different offsets.
            perspect.Add("bamboo3 ", new Vector2(645, 10));
            perspect.Add("bamboo3  ", new Vector2(695, 70));
            perspect.Add("bamboo3   ", new Vector2(90, 50));
            perspect.Add("floor3", new Vector2(0, 246));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Master(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel10()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky3", Vector2.Zero);
            perspect.Add("floor2", new Vector2(0, 232));
            perspect.Add("pilar", new Vector2(130, 90));
            perspect.Add("pilar2", new Vector2(650, 90));
            perspect.Add("roof", new Vector2(50, 0));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Monk(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel9()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("frame3", Vector2.Zero);
            perspect.Add("window9", new Vector2(230, 36));
            perspect.Add("floor3", new Vector2(0, 246));
            perspect.Add("tea", new Vector2(590, 236));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Ninja(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel8()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky3", Vector2.Zero);
            perspect.Add("bamboo2", new Vector2(5, 110));
            perspect.Add("palm2", new Vector2(5, 80));
            perspect.Add("bamboo2 ", new Vector2(645, 100));
            perspect.Add("bamboo2  ", new Vector2(665, 80));
            perspect.Add("floor3", new Vector2(0, 252));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new KickBoxer(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel7()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("frame2", Vector2.Zero);
            perspect.Add("window7", new Vector2(244, 36));
            perspect.Add("floor2", new Vector2(0, 252));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Red(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel6()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("frame2", Vector2.Zero);
            perspect.Add("window6", new Vector2(245, 36));
            perspect.Add("floor2", new Vector2(0, 252));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Hat(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel5()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("dragon1", new Vector2(140, 0));
            perspect.Add("frame4", Vector2.Zero);
            perspect.Add("floor2", new Vector2(0, 252));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new KungFuFighter(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel4()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky8", new Vector2(0, 0));
            perspect.Add("frame4", Vector2.Zero);
            perspect.Add("floor1", new Vector2(0, 232));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new BlackKarate(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel3()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky6", new Vector2(0, -60));
            perspect.Add("canvas2", new Vector2(370, -10));
            perspect.Add("canvas3", new Vector2(0, -40));
            // The canvas3 and lamp entries use the same trailing-space scheme to hold several
            // offsets under one image name.
            perspect.Add("canvas3 ", new Vector2(90, -40));
            perspect.Add("canvas3  ", new Vector2(620, -40));
            perspect.Add("canvas3   ", new Vector2(710, -40));
            perspect.Add("lamp", new Vector2(320, -70));
            perspect.Add("lamp ", new Vector2(490, -70));
            perspect.Add("floor1", new Vector2(0, 246));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Thai(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel2()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("sky7", new Vector2(0, 0));
            perspect.Add("frame4", Vector2.Zero);
            perspect.Add("floor3", new Vector2(0, 252));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new RedBelt(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private static void InitLevel1()
        {
            Dictionary<string, Vector2> perspect = new Dictionary<string, Vector2>();
            perspect.Add("frame1", Vector2.Zero);
            perspect.Add("window1", new Vector2(261, 9));
            perspect.Add("floor1", new Vector2(0, 232));
            Level.allLevels.Add(new Level(Level.allLevels.Count + 1, new Boxer(MainGame.GetInstance().GetContent(), true), perspect));
        }

        private int number;

        /// <summary>
        /// A 1-based round index that EndRound advances after every result. It reads 4 once a level
        /// decided 2–1 has ended.
        /// </summary>
        private int currentRound;

        /// <summary>
        /// Together with roundsLost, a per-level tally; two of either ends the level (see IsFailed
        /// and IsComplete).
        /// </summary>
        private int roundsWin;

        private int roundsLost;

        /// <summary>
        /// The opponent for this level, exposed as Enemy; player 1 is fetched from MainGame on each
        /// use instead of being stored.
        /// </summary>
        private BasicCharacter character;

        /// <summary>
        /// Set only by the string constructor; levels built by InitLevelN leave it null and carry
        /// layers instead.
        /// </summary>
        private Texture2D background;

        /// <summary>
        /// Set only by the dictionary constructor, which every InitLevelN uses.
        /// </summary>
        private Dictionary<String, Vector2> layers;

        /// <summary>
        /// Static selection shared across all levels, starting at 1. SelectNextLevel stores any int
        /// without checking it against LevelsCount.
        /// </summary>
        private static int nextLevel = 1;

        /// <summary>
        /// Captured in Start or StartAsync from BasicFighter.easyMode, so the star rating uses the
        /// mode the level began in.
        /// </summary>
        private bool hardMode;

        /// <summary>
        /// Raised through AddPlayerKnockout and reset at each level start, not each round; every
        /// knockout lowers the star rating by one.
        /// </summary>
        private int numberOfKnockouts;

        public static void SelectNextLevel(int nl)
        {
            Level.nextLevel = nl;
        }

        public static int GetNextLevel()
        {
            return Level.nextLevel;
        }

        /// <summary>
        /// Takes the 1-based level number; 0 or anything above LevelsCount throws
        /// ArgumentOutOfRangeException from the list indexer.
        /// </summary>
        public static Level GetLevel(int num)
        {
            return Level.allLevels[num - 1];
        }

        public static int LevelsCount
        {
            get
            {
                return Level.allLevels.Count;
            }
        }

        /// <summary>
        /// Leaves both background and layers null.
        /// </summary>
        public Level(int n, BasicCharacter c)
        {
            this.number = n;
            this.character = c;
        }

        public Level(int n, BasicCharacter c, String backName)
        {
            this.number = n;
            this.character = c;
            // Loads the texture immediately from the Background folder through the shared content
            // manager.
            background = MainGame.GetInstance().GetContent().Load<Texture2D>("Background/" + backName);
        }

        public Level(int n, BasicCharacter c, Dictionary<String, Vector2> l)
        {
            this.number = n;
            this.character = c;
            this.layers = l;
        }

        public Dictionary<string, Vector2> Layers
        {
            get
            {
                return this.layers;
            }
        }

        public Texture2D Background
        {
            get
            {
                return this.background;
            }
        }

        public int CurrentRound
        {
            get
            {
                return this.currentRound;
            }
        }

        public void AddPlayerKnockout()
        {
            this.numberOfKnockouts++;
        }

        /// <summary>
        /// Puts both fighters back on the ground line at their current X, with full OutLevel and
        /// standing. It then clears both Counters and resumes play; round tallies and currentRound
        /// stay unchanged.
        /// </summary>
        public void ResetAfterKnockOut()
        {
            BasicCharacter player = MainGame.GetInstance().GetPlayer1();
            player.Position = new Vector2(player.Position.X, 200 - player.GetYAdjustment());
            player.OutLevel = BasicFighter.MaxOutLevel;
            this.character.Position = new Vector2(character.Position.X, 200 - character.GetYAdjustment());
            this.character.OutLevel = BasicFighter.MaxOutLevel;

            player.SetCommand(CharacterCommand.Stand);
            this.character.SetCommand(CharacterCommand.Stand);
            this.ResetCounters();

            StateController.SetState(GameState.Play);
        }
        
         /// <summary>
         /// Resets all match state for a fresh attempt and immediately sets up round 1; StartAsync
         /// is the staged equivalent.
         /// </summary>
         public void Start()
        {
            this.currentRound = 1;
            this.roundsWin = 0;
            this.roundsLost = 0;
            this.numberOfKnockouts = 0;
            this.hardMode = !BasicFighter.easyMode;
            this.BeginRound();
        }

        /// <summary>
        /// Only rounds 1 to 3 map to a state; any other currentRound still resets the fighters but
        /// leaves the game state untouched.
        /// </summary>
        public void BeginRound()
        {
            this.SetupBeforeRound();
            switch (this.currentRound) { 
                case 1: StateController.SetState(GameState.RoundStart1); break;
                case 2: StateController.SetState(GameState.RoundStart2); break;
                case 3: StateController.SetState(GameState.RoundStart3); break;
            }
        }

        private void ResetCounters()
        {
            MainGame.GetInstance().GetPlayer1().Counter.Clear();
            this.character.Counter.Clear();
        }

        /// <summary>
        /// The player starts at x 300 facing right and the enemy at x 500 facing left. Each Y is
        /// 200 minus that character's own GetYAdjustment. Reset runs before the positions are set,
        /// and the enemy links are made before the Stand commands.
        /// </summary>
        private void SetupBeforeRound()
        {
            BasicCharacter player = MainGame.GetInstance().GetPlayer1();
            player.Reset();
            this.character.Reset();
            player.Position = new Vector2(300, 200 - player.GetYAdjustment());
            player.XSpeed = 0;
            player.YSpeed = 0;
            player.TurnedLeft = false;

            this.character.Position = new Vector2(500, 200 - this.character.GetYAdjustment());
            this.character.XSpeed = 0;
            this.character.YSpeed = 0;
            this.character.TurnedLeft = true;
            
            player.SetEnemy(this.character);
            this.character.SetEnemy(player);

            player.SetCommand(CharacterCommand.Stand);
            this.character.SetCommand(CharacterCommand.Stand);
        }

        /// <summary>
        /// RounndWon is set before EndRound, so when this round decides the level, EndRound
        /// replaces it with LevelComplete or LevelFailed.
        /// </summary>
        public void WinRound()
        {
            this.roundsWin++;
            StateController.SetState(GameState.RounndWon);
            this.EndRound();
        }

        public void LoseRound()
        {
            this.roundsLost++;
            StateController.SetState(GameState.RoundOver);
            this.EndRound();
        }

        /// <summary>
        /// Increments the round first, then checks the tallies. Example: win, lose, win gives
        /// roundsWin 2 and currentRound 4, then LevelComplete with stars recorded. Lose, lose ends
        /// after round 2 with LevelFailed and nothing saved.
        /// </summary>
        private void EndRound()
        {
            this.currentRound++;

            if (this.IsFailed)
            {
                StateController.SetState(GameState.LevelFailed);
            }

            if (this.IsComplete)
            {
                StateController.SetState(GameState.LevelComplete);
                
                // LevelStats keeps only the best rating, so a worse replay does not lower a stored
                // result.
                LevelStats.Update(this.Number, this.CalculateStars());
            }
        }

        /// <summary>
        /// Starts from 5, subtracts one per player knockout and two more outside hard mode, then
        /// clamps to at least 1. Examples: hard with 0 knockouts gives 5, easy with 1 gives 2, and
        /// easy with 4 gives -1, which is clamped to 1.
        /// </summary>
        private int CalculateStars()
        {
            int stars = 5 - this.numberOfKnockouts;
            if (this.hardMode == false)
            {
                stars -=2 ;
            }

            return Math.Max(1, stars);
        }

        public bool IsFailed
        {
            get
            {
                // Two lost rounds; IsComplete uses the same threshold for wins.
                return this.roundsLost > 1;
            }
        }

        public bool IsComplete
        {
            get
            {
                return this.roundsWin > 1;
            }
        }

        public BasicCharacter Enemy
        {
            get
            {
                return this.character;
            }
        }

        public int Number
        {
            get
            {
                return this.number;
            }
        }

        //ASYNC SETUP SCENE

        public void StartAsync(GameTime gt)
        {
            // Same resets as Start, but setup goes through BeginRoundStep, which does at most one
            // loading step per call.
            this.currentRound = 1;
            this.roundsWin = 0;
            this.roundsLost = 0;
            this.numberOfKnockouts = 0;
            this.hardMode = !BasicFighter.easyMode;
            this.BeginRoundStep(gt);
        }

        /// <summary>
        /// Each call advances loading by at most one step. It has to be called again until
        /// LoadPlayersStep reaches its final setup, which is where the RoundStart state gets set.
        /// </summary>
        public void BeginRoundStep(GameTime gt)
        {
            this.SetupBeforeRoundStep(gt);
        }

        private void SetupBeforeRoundStep(GameTime gt)
        {
            LoadPlayersStep(gt);
        }

        private bool LoadPlayersStep(GameTime gt)
        {
            // Waits until the progress indicator has rendered its current iteration before taking
            // another loading step. When both characters are already loaded, setup goes ahead
            // without that wait.
            if (!ProgressIndicator.GetInstance().IsIterationRendered
                && !(MainGame.GetInstance().GetPlayer1().AllLoaded && this.character.AllLoaded))
            {
                return false;
            }

            // Player 1 is loaded fully before the enemy; each ResetStep call is one increment,
            // counted on the progress indicator.
            if (!MainGame.GetInstance().GetPlayer1().AllLoaded)
            {
                MainGame.GetInstance().GetPlayer1().ResetStep();
                ProgressIndicator.GetInstance().UpdateCount();
                return false;
            }

            //Before final state setup player2 is loaded as well
            if (!this.character.AllLoaded)
            {
                this.character.ResetStep();
                ProgressIndicator.GetInstance().UpdateCount();
                return false;
            }

            //Setup complete
            this.SetPlayersPositions();
            MainGame.GetInstance().GetPlayer1().ForceStand();
            this.character.ForceStand();
            this.character.SetCommand(CharacterCommand.Stand);
            this.SetupBeforeRound();

            this.SetRoundState();

            // The only true return; every earlier exit returns false to mean more steps are
            // needed.
            return true;
        }

        

        /// <summary>
        /// Mirrors the switch in BeginRound; rounds outside 1 to 3 set no state.
        /// </summary>
        private void SetRoundState()
        {
            switch (this.currentRound)
            {
                case 1: StateController.SetState(GameState.RoundStart1); break;
                case 2: StateController.SetState(GameState.RoundStart2); break;
                case 3: StateController.SetState(GameState.RoundStart3); break;
            }
        }

        /// <summary>
        /// Same placement and enemy linking as SetupBeforeRound, but uses ForceStand and does not
        /// call Reset.
        /// </summary>
        private void SetPlayersPositions()
        {
            BasicCharacter player = MainGame.GetInstance().GetPlayer1();
            player.Position = new Vector2(300, 200 - player.GetYAdjustment());
            player.XSpeed = 0;
            player.YSpeed = 0;
            player.TurnedLeft = false;

            this.character.Position = new Vector2(500, 200 - this.character.GetYAdjustment());
            this.character.XSpeed = 0;
            this.character.YSpeed = 0;
            this.character.TurnedLeft = true;

            player.SetEnemy(this.character);
            this.character.SetEnemy(player);

            player.ForceStand();
            this.character.ForceStand();
        }

    }
}
