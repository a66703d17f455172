/*
 * Variant of PlayButton that draws the "Controls/easy" image instead of a passed texture. When
 * touched, it turns easy mode on before running PlayButton's shared state change.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
	class EasyButton : PlayButton
    {
        public EasyButton(Vector2 p) :
            base(null, p)
        {
            base.enabled = true;
        }

        /// <summary>
        /// Draws only the image, without BaseButton's enabled check or text.
        /// </summary>
        public override void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(BaseScreen.Conten.Load<Texture2D>("Controls/easy"),
                    position,
                    null,
                    Color.White, 0, Vector2.Zero, 1.0F,
                    SpriteEffects.None, 0);
        }

        protected override bool IsInRange(TouchLocation gesture)
        {
            // Loads the image into texture before the test because the base constructor received
            // null for it.
            texture = BaseScreen.Conten.Load<Texture2D>("Controls/easy");
            return ((texture != null)
                && ((gesture.Position.X - position.X) < texture.Width)
                && (gesture.Position.X >= position.X)
                && ((gesture.Position.Y - position.Y) < texture.Height)
                && (gesture.Position.Y >= position.Y));
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
            	// PlayButton.OnEvent sets the same flag to false; this override sets it to true.
            	Fighter.Characters.BasicFighter.easyMode = true;
                this.ChangeState();
                return true;
            }
            return false;
        }
    }
}
