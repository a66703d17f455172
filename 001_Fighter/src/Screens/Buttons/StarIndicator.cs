/*
 * Draws a row of five stars under a level button, filled for each star earned on that level and
 * empty for the rest. Positions come from the button, so the row moves with it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
    class StarIndicator
    {
        LevelButton levelButton;
        public StarIndicator(LevelButton btn)
        {
            levelButton = btn;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < 5; i++)
            {
                Texture2D t = BaseScreen.Conten.Load<Texture2D>("Controls/bstar");
                // With 3 stars earned, positions 0 to 2 use "Controls/star" and positions 3 to 4
                // use "Controls/bstar".
                if (i < LevelStats.GetStars(levelButton.GetNumber()))
                {
                    t = BaseScreen.Conten.Load<Texture2D>("Controls/star");
                }
                if (BaseScreen.Conten != null)
                {
                    // Stars are 16 px apart, starting at the button's left edge and 66 px below
                    // its top.
                    spriteBatch.Draw(t,
                        new Vector2(levelButton.Position.X + i * 16,
                        levelButton.Position.Y + 66),
                        null,
                        Color.White, 0, Vector2.Zero, 1.0F,
                        SpriteEffects.None, 0);
                }
            }
        }
    }
}
