/*
 * Provides one shared up-arrow control, built by the first GetInstance call at screen point (130,
 * 300). Its normal and pressed images are loaded on first draw through the LoadTexture override
 * below.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	class ButtonUp : ControlButton
	{
		private static ButtonUp instance = null;

		private ButtonUp (Vector2 v) : base (v)
		{ }

		override public void LoadTexture ()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/up");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/up_p");
		}

		public static ButtonUp GetInstance()
		{
			if (instance == null) {
				instance = new ButtonUp (new Vector2 (130, 300));
			}
			return instance;
		}
	}

}
