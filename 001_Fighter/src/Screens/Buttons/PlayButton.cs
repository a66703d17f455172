/*
 * Starts a match from the menu or the selection screen. EasyButton reuses ChangeState with easy
 * mode switched on instead of off.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;

namespace Fighter.Screens.Buttons
{
    class PlayButton : BaseButton
    {
        public PlayButton(Texture2D t, Vector2 p)
            : base(t, null, p, null, null)
        {
            base.enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
            	// Normal play clears any easy mode that an earlier EasyButton touch set.
            	Fighter.Characters.BasicFighter.easyMode = false;
                ChangeState();
                return true;
            }
            return false;
        }

        protected void ChangeState()
        {
            // From Menu the state becomes Select, so the next check also passes and a single touch
            // goes straight on to PreparingStart. In any state other than Menu or Select, nothing
            // happens.
            if ((StateController.GetState() == GameState.Menu))
            {
                StateController.SetState(GameState.Select);
            }

            if ((StateController.GetState() == GameState.Select))
            {
                MainGame.GetInstance().SetCurrentLevel(Level.GetLevel(Level.GetNextLevel()));
                // Falls back to level 1 when GetNextLevel yields no level.
                if ((MainGame.GetInstance().GetCurrentLevel() == null))
                {
                    MainGame.GetInstance().SetCurrentLevel(Level.GetLevel(1));
                }
                StateController.SetState(GameState.PreparingStart);
                // The progress limit is 30 minus both characters' LoadedCount, floored at 0:
                // counts 12 and 10 give 8, while counts 20 and 15 give -5, which is stored as 0.
                // Player one must already be set here.
                int val = 30 - MainGame.GetInstance().GetPlayer1().LoadedCount - MainGame.GetInstance().GetCurrentLevel().Enemy.LoadedCount;
                if ((val < 0))
                {
                    val = 0;
                }
                Fighter.Indicators.ProgressIndicator.GetInstance().SetLimit(val);
            }
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            base.Draw(spriteBatch);
        }
    }
}
