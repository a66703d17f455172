/*
 * Provides one shared down-arrow control, created on the first GetInstance call at screen point
 * (130, 430). ControlButton.Draw calls the LoadTexture override below to fetch the normal and
 * pressed images the first time the button is drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	class ButtonDown : ControlButton
	{
		private static ButtonDown instance = null;

		private ButtonDown (Vector2 v) : base (v)
		{ }

		override public void LoadTexture ()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/down");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/down_p");
		}

		public static ButtonDown GetInstance()
		{
			if (instance == null) {
				instance = new ButtonDown (new Vector2 (130, 430));
			}
			return instance;
		}
	}

}
