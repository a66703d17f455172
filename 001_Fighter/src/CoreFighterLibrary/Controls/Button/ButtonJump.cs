/*
 * Provides one shared jump control, created on the first GetInstance call at screen point (520,
 * 360). Its images are not loaded when it is built; ControlButton.Draw calls this LoadTexture
 * override on the first draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	class ButtonJump : ControlButton
	{
		private static ButtonJump instance = null;

		private ButtonJump (Vector2 v) : base (v)
		{ }

		override public void LoadTexture ()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/jump");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/jump_p");
		}

		public static ButtonJump GetInstance()
		{
			if (instance == null) {
				instance = new ButtonJump (new Vector2 (520, 360));
			}
			return instance;
		}
	}

}
