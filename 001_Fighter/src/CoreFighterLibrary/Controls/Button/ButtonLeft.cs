/*
 * Provides one shared left-arrow control, built by the first GetInstance call at screen point (20,
 * 350). The private constructor leaves GetInstance as the only way to get it, and the first Draw
 * loads its two images.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	class ButtonLeft : ControlButton
	{
		private static ButtonLeft instance = null;

		private ButtonLeft (Vector2 v) : base (v)
		{ }

		override public void LoadTexture ()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/left");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/left_p");
		}

		public static ButtonLeft GetInstance()
		{
			if (instance == null) {
				instance = new ButtonLeft (new Vector2 (20, 350));
			}
			return instance;
		}
	}

}
