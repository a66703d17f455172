/*
 * A menu button built from the back texture, which is loaded at construction and placed at the
 * given coordinates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace Fighter.Screens.Buttons
{
	public class BackButton : MenuButton
	{
		public BackButton(int x, int y) : base (MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/back"), new Vector2(x,y))
		{ }
	}
}
