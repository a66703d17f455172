/*
 * Declares an empty screen type that has only a parameterless constructor and does not derive from
 * BaseScreen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.Screens.Buttons;
using CoreFighterLibrary.Controls.Button;

namespace Fighter.Screens
{
	class PlayScreen
	{
		public PlayScreen ()
		{
			
		}
	}
}
