/*
 * Provides one shared punch control, built by the first GetInstance call at screen point (660,
 * 360). Its first Draw loads the normal and pressed punch images through the override below.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace CoreFighterLibrary.Controls.Button
{
	class PunchButton : ControlButton
	{
		private static PunchButton instance = null;

		private PunchButton (Vector2 v) : base (v)
		{ }

		override public void LoadTexture ()
		{
			texture = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/punch");
			texturePressed = MainGame.GetInstance ().GetContent ().Load<Texture2D> ("Controls/punch_p");
		}

		public static PunchButton GetInstance()
		{
			if (instance == null) {
				instance = new PunchButton (new Vector2 (660, 360));
			}
			return instance;
		}
	}

}
