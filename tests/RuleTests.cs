using System;
using System.Collections;
using Fighter.Characters;
using Fighter.FighterState;
using Fighter.Framework;
using Fighter.Screens.Buttons;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Xunit;

namespace Fighter.Tests
{
    /// <summary>The rules the jobs rest on, and their error paths.</summary>
    public class RuleTests : GameTest
    {
        public RuleTests(GameFixture f) : base(f) { }

        private Level Win(int n, Action midway = null)
        {
            Level l = Match(n);
            midway?.Invoke();
            l.WinRound();
            l.WinRound();
            return l;
        }

        [Fact]
        public void StarsCountKnockoutsAndDifficulty() => fx.Do(() =>
        {
            Fresh(5);
            int Stars5(bool easy, int knockouts, bool keep = false)
            {
                if (!keep) PersistedState.SaveKey("levelstats5", 0);
                BasicFighter.easyMode = easy;
                Win(5, () => { for (int i = 0; i < knockouts; i++) fx.Game.GetCurrentLevel().AddPlayerKnockout(); });
                return Stars(5);
            }
            Assert.Equal(5, Stars5(false, 0));
            Assert.Equal(3, Stars5(false, 2));
            Assert.Equal(2, Stars5(true, 1));
            Assert.Equal(1, Stars5(true, 3));
            // Only a better result replaces the saved one.
            Assert.Equal(1, Stars5(true, 4, keep: true));
            Assert.Equal(4, Stars5(false, 1, keep: true));
            // The difficulty the stage began with counts, not a switch midway.
            PersistedState.SaveKey("levelstats5", 0);
            BasicFighter.easyMode = false;
            Win(5, () => BasicFighter.easyMode = true);
            Assert.Equal(5, Stars(5));
        });

        [Fact]
        public void OnlyTheNewestLevelUnlocksTheNext() => fx.Do(() =>
        {
            Fresh(3);
            Win(1);
            Assert.Equal(3, PersistedState.GetLastUnlocked());
            Assert.Equal(3, Level.GetNextLevel());
            Win(3);
            Assert.Equal(4, PersistedState.GetLastUnlocked());
            Assert.Equal(4, Level.GetNextLevel());
            // With every level open, only the last one completes the game.
            Fresh(PersistedState.MAX_LEVEL);
            Win(5);
            Assert.Equal(GameState.LevelComplete, State);
        });

        [Fact]
        public void OnlyAKnockoutOnTheLastEnergyEndsTheRound() => fx.Do(() =>
        {
            Fresh(1);
            Level l = Match(1);
            Player.Damage(BasicFighter.MaxOutLevel, 0);
            Frames(1);
            Assert.Equal(GameState.KnockOut, State);
            Assert.Equal(BasicFighter.MaxEnergy - 1, Player.Energy);
            // The loop brings the fight back after the pause and counts the player's knockout.
            Until(() => State == GameState.Play);
            Assert.Equal(BasicFighter.MaxOutLevel, Player.OutLevel);
            for (int energy = BasicFighter.MaxEnergy; energy > 1; energy--)
            {
                Enemy.Damage(BasicFighter.MaxOutLevel, 0);
                Until(() => State != GameState.Play, 1);
                Assert.Equal(GameState.KnockOut, State);
                Assert.Equal(1, l.CurrentRound);
                l.ResetAfterKnockOut();
            }
            Enemy.Damage(BasicFighter.MaxOutLevel, 0);
            Until(() => State != GameState.Play, 1);
            Assert.Equal(GameState.RounndWon, State);
            Assert.Equal(2, l.CurrentRound);
            // Outside play a strike does nothing.
            float outLevel = Enemy.OutLevel;
            Enemy.Damage(5, 0);
            Assert.Equal(outLevel, Enemy.OutLevel);
            l.WinRound();
            Assert.Equal(4, Stars(1));
        });

        /// <summary>
        /// The player, as the given fighter, strikes (crouching first for a seat punch) against a guard the
        /// enemy holds every frame, in updates of the given milliseconds; the enemy's lowest health.
        /// </summary>
        private float PunchAgainst(CharacterCommand guard, bool turnedAway = false, CharacterType attacker = CharacterType.Karate,
            CharacterCommand strike = CharacterCommand.Punch, int ms = 16)
        {
            fx.Game.SetPlayer1(BasicCharacter.CreateByType(attacker));
            Match(1);
            Enemy.Position = new Vector2(Player.Position.X + 65, Enemy.Position.Y);
            Enemy.TurnedLeft = !turnedAway;
            var gt = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(ms));
            float least = Enemy.OutLevel;
            int start = strike == CharacterCommand.SeatPunch ? 60 : 10;
            for (int i = 0; i < 240; i++)
            {
                if (strike == CharacterCommand.SeatPunch && i < start) Player.SetCommand(CharacterCommand.Seat);
                if (i == start) Player.SetCommand(strike);
                Enemy.SetCommand(guard);
                Player.Update(gt);
                Enemy.Update(gt);
                least = Math.Min(least, Enemy.OutLevel);
            }
            return least;
        }

        [Fact]
        public void OnlyAGuardOnTheStruckPartFacingTheStrikeStopsIt() => fx.Do(() =>
        {
            Fresh(1);
            float hit = BasicFighter.MaxOutLevel - Player.PunchDamage;
            Assert.Equal(hit, PunchAgainst(CharacterCommand.None), 1);
            // Karate's punch is a head strike.
            Assert.Equal(BasicFighter.MaxOutLevel, PunchAgainst(CharacterCommand.HeadBlock));
            Assert.Equal(hit, PunchAgainst(CharacterCommand.TorsoBlock), 1);
            Assert.Equal(hit, PunchAgainst(CharacterCommand.HeadBlock, turnedAway: true), 1);
            // A low strike is stopped by the low guard; a low kick strikes the legs, which head and torso guards leave open.
            Assert.Equal(BasicFighter.MaxOutLevel, PunchAgainst(CharacterCommand.LowBlock, strike: CharacterCommand.LowPunch));
            Assert.True(PunchAgainst(CharacterCommand.TorsoBlock, attacker: CharacterType.Legend, strike: CharacterCommand.LowPunch) < BasicFighter.MaxOutLevel);
            Assert.True(PunchAgainst(CharacterCommand.HeadBlock, attacker: CharacterType.Thai, strike: CharacterCommand.LowPunch) < BasicFighter.MaxOutLevel);
            // Each of a two-strike move's blows lands once, however many updates its keyframe lasts: two
            // blows and the two-hit combo bonus.
            float least = PunchAgainst(CharacterCommand.None, attacker: CharacterType.Samurai, strike: CharacterCommand.SeatPunch, ms: 8);
            Assert.InRange(BasicFighter.MaxOutLevel - least, 2.5f * Player.SeatPunchDamage - 1, 2.5f * Player.SeatPunchDamage);
        });

        [Fact]
        public void QuickHitsAddComboDamage() => fx.Do(() =>
        {
            Fresh(1);
            Match(1);
            Enemy.Damage(3, 0);
            Enemy.Damage(3, 0);
            Assert.Equal(20 - 3 - 3 - 1.5f, Enemy.OutLevel);   // two within 800 ms: a quarter of their sum
            Enemy.Damage(3, 0);
            Assert.Equal(12.5f - 3 - 3, Enemy.OutLevel);       // three within 1.5 s: a third of their sum
            // A hit back breaks the chain.
            Enemy.OutLevel = 20;
            Player.Damage(1, 0);
            Enemy.Damage(3, 0);
            Assert.Equal(17, Enemy.OutLevel);
            // A hit 800 ms after the last is no combo.
            System.Threading.Thread.Sleep(900);
            Enemy.Damage(3, 0);
            Assert.Equal(14, Enemy.OutLevel);
            // Over 1.5 s after the oldest hit kept, the two latest hits still make a combo.
            System.Threading.Thread.Sleep(610);
            Enemy.Damage(3, 0);
            Assert.Equal(14 - 3 - 1.5f, Enemy.OutLevel);
            // The bonus alone can knock out: 9 - 3 leaves 6, the four-hit bonus.
            Enemy.OutLevel = 9;
            Enemy.Damage(3, 0);
            Assert.Equal(CharacterCommand.Out, Enemy.GetCommand());
            Until(() => State == GameState.KnockOut, 1);
        });

        [Fact]
        public void RotatedBoxesIntersectByTheirTurnedSides()
        {
            RotatedRectangle Box(int x, int y, int w, int h, double degrees = 0) =>
                new RotatedRectangle(new Rectangle(x, y, w, h), (float)(degrees * Math.PI / 180));
            Assert.True(Box(0, 0, 10, 10).Intersects(Box(5, 5, 10, 10)));
            Assert.False(Box(0, 0, 10, 10).Intersects(Box(20, 0, 10, 10)));
            Assert.False(Box(0, 0, 10, 10).Intersects(Box(10, 0, 10, 10)));     // touching sides
            // A bar 100 long turned upright about its centre (50, 5) reaches a box 40 below it.
            Assert.False(Box(0, 0, 100, 10).Intersects(Box(40, 40, 20, 20)));
            Assert.True(Box(0, 0, 100, 10, 90).Intersects(Box(40, 40, 20, 20)));
            // A square turned 45 degrees misses a box at its old corner that its bounds still overlap.
            Assert.True(Box(0, 0, 10, 10).Intersects(Box(9, 9, 10, 10)));
            Assert.False(Box(0, 0, 10, 10, 45).Intersects(Box(9, 9, 10, 10)));
            Assert.False(Box(9, 9, 10, 10).Intersects(Box(0, 0, 10, 10, 45)));
        }

        /// <summary>Where the fighter strip's first and last buttons are drawn (PlayerButton.all, x plus offset).</summary>
        private static (float first, float last) Strip()
        {
            var all = (IList)Type.GetType("Fighter.Screens.Buttons.PlayerButton, Fighter").GetField("all").GetValue(null);
            float X(object b) => ((BaseButton)b).Position.X + (float)b.GetType().GetProperty("Offeset").GetValue(b);
            return (X(all[0]), X(all[all.Count - 1]));
        }

        private void Drag(float dx, int steps)
        {
            var at = new Vector2(400, 320);
            Touch(TouchLocationState.Pressed, at);
            for (int i = 0; i < steps; i++)
                Touch(TouchLocationState.Moved, at += new Vector2(dx, 0));
            Touch(TouchLocationState.Released, at);
        }

        [Fact]
        public void SelectStripScrollsNoFurtherThanItsEnds() => fx.Do(() =>
        {
            Fresh(1);
            TapLevel(1);
            Wait(0.35);
            var start = Strip();
            Assert.Equal(400, start.first);
            Drag(40, 5);
            Assert.Equal(start, Strip());
            Drag(-40, 80);
            var end = Strip();
            // The strip stops once the last button has reached x 300; one frame moves it by at most 60.
            Assert.InRange(end.last, 300 - 60, 300);
            Assert.Equal(start.last - start.first, end.last - end.first);
            Drag(-40, 5);
            Assert.Equal(end, Strip());
            Drag(40, 5);
            Assert.True(Strip().last > end.last);
        });
    }
}
