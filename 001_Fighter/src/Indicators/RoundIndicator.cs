/*
 * Shows one banner for round starts, victory, defeat and game completion, chosen from the current
 * state, plus the buttons that follow a finished level. It is a lazily created singleton:
 * GetInstance loads all textures and buttons once, and ResetInstance drops the instance so the
 * next call loads them again. SetState records the state and the time of the change and
 * repositions the banner. Each Draw then runs Update, which slides the banner down until StopLevel
 * and polls gestures for the buttons. States with no banner draw nothing and skip Update entirely.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
using Fighter.Screens.Buttons;

namespace Fighter.Indicators
{
    class RoundIndicator
    {
        //Singleton
        private static RoundIndicator instance;

        //Textures
        private static Texture2D round1Txt;
        private static Texture2D round2Txt;
        private static Texture2D round3Txt;
        private static Texture2D failedTxt;
        private static Texture2D victoryTxt;
        private static Texture2D gameCompleteTxt;
        /// <summary>
        /// Time of the last SetState call, which is the time base for the slide.
        /// </summary>
        private DateTime changeTime;

        //Current position/speed
        private Vector2 position;
        /// <summary>
        /// A speed of 0 means the banner stays where it is.
        /// </summary>
        private float speed;

        //The level where the indicator will stop
        private const int StopLevel = 290;

        //The x position of the indicator
        private const int XLevel = 335;

        //The x position of the indicator when game complete
        private const int XLevelGameComplete = 110;

        //The current game level state
        private GameState st;

        /// <summary>
        /// Shared buttons created once in GetInstance; the try and continue buttons share a
        /// position, and the state decides which of them is shown.
        /// </summary>
        private static TryButton tryBtn;
        private static ContinueButton contBtn;
        private static MenuButton menuBtn;

        private RoundIndicator() { }

        public static RoundIndicator GetInstance()
        {
            if (instance == null)
            {
                instance = new RoundIndicator();
                round1Txt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/round1");
                round2Txt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/round2");
                round3Txt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/round3");
                failedTxt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/failed");
                victoryTxt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/victory");
                gameCompleteTxt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/congrats");

                tryBtn = new TryButton(new Vector2(420, 200));
                contBtn = new ContinueButton(new Vector2(420, 200));
                menuBtn = new MenuButton(MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/menuBtn"),
                    new Vector2(220, 200));

                instance.Reset();
            }

            return instance;
        }

        public static void ResetInstance(){
            instance = null;
        }

        private void Reset()
        {
            // The game-complete banner sits fixed near the top left; every other banner starts at
            // the top at x 335 and falls.
            if (st == GameState.GameComplete)
            {
                position = new Vector2(XLevelGameComplete, 10);
                speed = 0.0f;
            }
            else
            {
                position = new Vector2(XLevel, 0);
                speed = 1.0f;
            }
        }

        private void Update()
        {
            if (speed > 0)
            {
                // The offset grows with the total time since SetState and is added to the current
                // Y every frame, so the banner speeds up as it falls: speed 1 with 100 ms elapsed
                // adds 2 pixels in that frame.
                float newY = position.Y + (float)(speed * (DateTime.Now.Subtract(changeTime).TotalMilliseconds / 50));
                // On reaching StopLevel the banner is pinned there and its speed set to 0, which
                // ends the slide.
                if (newY > StopLevel)
                {
                    newY = StopLevel;
                    speed = 0;
                }
                position = new Vector2(position.X, newY);
            }

            //If indicator state is not play and the gamestate controller timer
            //is > 3 seconds, we check for user interactions on the buttons.
            //This is to prevent user to touch the screen when the indicator in still in play. 
            if (StateController.GetState() != GameState.Play && StateController.GetSecondsSinceKnockOut() > 3)
            {
                // As soon as any button's OnEvent returns true, the remaining buttons and gestures
                // are skipped for this frame.
                foreach (TouchLocation l in MainGame.GetInstance().Manager.Gestures)
                {
                    if (this.st == GameState.LevelComplete || this.st == GameState.GameComplete)
                    {
                        if (contBtn.OnEvent(l))
                            return;

                        if (menuBtn.OnEvent(l))
                            return;
                    }
                    else if (this.st == GameState.LevelFailed)
                    {
                        if (tryBtn.OnEvent(l))
                            return;

                        if (menuBtn.OnEvent(l))
                            return;
                    }
                }
            }
        }

        public void Draw(SpriteBatch sp)
        {
            Texture2D texture = GetText();
            if (texture != null)
            {
                // Update runs only while a banner exists, so the slide and the button polling stop
                // in states that have none.
                this.Update();

                sp.Draw(texture, position, Color.White);

                /*We show the buttons only after 3 seconds have elapsed*/
                if (StateController.GetSecondsSinceKnockOut() > 3)
                {
                    if (this.st == GameState.LevelComplete || this.st == GameState.GameComplete)
                    {
                        contBtn.Draw(sp);
                        menuBtn.Draw(sp);
                    }
                    else if (this.st == GameState.LevelFailed)
                    {
                        tryBtn.Draw(sp);
                        menuBtn.Draw(sp);
                    }
                }
            }
        }

        public void SetState(GameState gs)
        {
            // Restarting the time base and position means calling SetState again with the same
            // state replays the slide.
            this.st = gs;
            this.changeTime = DateTime.Now;
            Reset();
        }

        private Texture2D GetText()
        {
            // States without a banner, such as Play, fall through to null.
            switch (st)
            {
                case GameState.RoundStart1:
                    return round1Txt;
                case GameState.RoundStart2:
                    return round2Txt;
                case GameState.RoundStart3:
                    return round3Txt;
                case GameState.LevelComplete:
                    return victoryTxt;
                case GameState.LevelFailed:
                    return failedTxt;
                case GameState.GameComplete:
                    return gameCompleteTxt;

                default:
                    break;
            }
            return null;
        }

    }
}
