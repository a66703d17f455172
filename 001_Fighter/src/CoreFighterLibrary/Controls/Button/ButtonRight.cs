/*
 * Provides one shared right-arrow control, built by the first GetInstance call at screen point
 * (200, 350). ControlButton.Draw triggers this LoadTexture override on first use to fetch the
 * normal and pressed images.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	class ButtonRight : ControlButton
	{
		private static ButtonRight instance = null;

		private ButtonRight (Vector2 v) : base (v)
		{ }

		override public void LoadTexture ()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/right");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/right_p");
		}

		public static ButtonRight GetInstance()
		{
			if (instance == null) {
				instance = new ButtonRight (new Vector2 (200, 350));
			}
			return instance;
		}
	}

}
