/*
 * Abstract base for game screens. It has empty Draw, UpdateInput and Update hooks, and every
 * screen shares one static ContentManager.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace Fighter.Screens
{
	abstract class BaseScreen
	{
		protected static ContentManager content;

		public static ContentManager Conten {

			get { return content; }
		}

		/// <summary>
		/// This must be called before SelectPlayerScreen.GetInstance, which loads assets through
		/// this field.
		/// </summary>
		public static void SetContent(ContentManager cm) { content = cm; }
		virtual public void Draw (SpriteBatch sp){}
		virtual public void UpdateInput(){}
		virtual public void Update(GameTime gt){}
	}
}
