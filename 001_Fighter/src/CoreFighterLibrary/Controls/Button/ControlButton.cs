/*
 * Base class for on-screen touch buttons. OnEvent marks the button pressed when a touch lands
 * inside its padded bounds. The next Draw shows the pressed image once and then clears the flag,
 * so OnEvent has to run before Draw in every frame the button should look held.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	public class ControlButton
	{
		protected Texture2D texture;
		protected Texture2D texturePressed;
		protected Vector2 position;
		private bool pressed = false;
		private static int margin = 10;

		protected ControlButton (Vector2 p)
		{
			position = p;
		}

		public virtual void LoadTexture()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/punch");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/punch");
		}

		public void ResetTexture()
		{
			texture = null;
		}

		public virtual bool OnEvent(TouchLocation gesture)
		{
			if (IsInRange (gesture)) {
				pressed = true;
				return true;
			}
			return false;
		}

		public virtual void Draw(SpriteBatch spriteBatch)
		{
			// Textures load here on the first draw, and again after ResetTexture. Until then
			// IsInRange rejects every touch.
			if (texture == null) {
				LoadTexture ();
			}
			if (!pressed) {
				spriteBatch.Draw (texture, position, Color.White);
			} else {
				spriteBatch.Draw (texturePressed, position, Color.White);
				pressed = false;
			}
		}

		protected virtual bool IsInRange (TouchLocation gesture)
		{
			if (texture != null) {

				// The bounds are widened by margin on each side, and the upper edges are
				// exclusive. For a button at X 130 with width 100, touches from X 120 up to just
				// below 240 count.
				return( 
					gesture.Position.X - position.X < texture.Width + margin &&
				gesture.Position.X >= position.X - margin && 
					gesture.Position.Y - position.Y < texture.Height + margin &&
				gesture.Position.Y >= position.Y - margin );
			}
			return false;
		}

	}
}
