/*
 * Button for one numbered level. Enabled, it is drawn with a row of stars below it; disabled, it
 * uses the second texture and shows no stars. A touch on an enabled button selects that level as
 * next, reinitialises the player selection screen and switches to the Select state.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
    class LevelButton : BaseButton
    {
        private int levelNumber;
        private StarIndicator starIndicator;

        public LevelButton(int num, Texture2D t, Texture2D t2, Vector2 p)
            : base(t, t2, p, null, null)
        {
            levelNumber = num;
            // The indicator reads this button's number and position each time it draws.
            this.starIndicator = new StarIndicator(this);
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            base.Draw(spriteBatch);
            if (this.enabled)
            {
                this.starIndicator.Draw(spriteBatch);
            }
        }

        public int GetNumber()
        {
            return levelNumber;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            // Disabled buttons return false so the touch can go to other handlers.
            if (!enabled)
            {
                return false;
            }

            if (IsInRange(gesture))
            {
                Level.SelectNextLevel(levelNumber);
                SelectPlayerScreen.GetInstance().Init();
                StateController.SetState(GameState.Select);
                return true;
            }
            return false;
        }
    }
}
