/*
 * Runs the player-selection menu as a lazily built singleton. It draws a background and three
 * buttons, forwards touches to SelectControlcs, and ignores input for 300 ms after SetTime or
 * Refresh.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.Screens.Buttons;
using CoreFighterLibrary.Controls.Button;


namespace Fighter.Screens
{
	class SelectPlayerScreen : BaseScreen
	{
		private static SelectPlayerScreen instance = null;
		private static Texture2D background;
		private static PlayButton playBtn;
		private static EasyButton easyBtn;
		private static MenuButton menuBtn;
		private DateTime stateChangeTime;

		public static SelectPlayerScreen GetInstance() {

			if (instance == null) {				
				instance = new SelectPlayerScreen ();

				// Assets load through BaseScreen's shared content, so SetContent must already have
				// been called.
				background = content.Load<Texture2D> ("Background/menu");

				menuBtn = new MenuButton (content.Load<Texture2D> ("Controls/menuBtn"), new Vector2 (150, 390));
				easyBtn = new EasyButton (new Vector2 (330, 390));
				playBtn = new PlayButton (content.Load<Texture2D> ("Controls/btn"), new Vector2 (510, 390));
			}
			return instance;
		}

		public void SetTime()
		{
			stateChangeTime = DateTime.Now;
		}

		public static void Reset()
		{
			// Nulling the instance makes the next GetInstance reload the background and recreate
			// all three buttons.
			instance = null;
			SelectControlcs.GetInstance().Reset();

		}

		public void Init()
		{

			SelectControlcs.GetInstance().Init();

		}

		public void Refresh()
		{
			SetTime ();
			SelectControlcs.GetInstance ().Refresh ();
		}


		override public void Draw(SpriteBatch sp)
		{
			// The menu is drawn under the manager's Scale matrix. The batch is ended before
			// SelectControlcs.Draw receives the same SpriteBatch.
			sp.Begin (SpriteSortMode.BackToFront, null, null, null, null, null,
				MainGame.GetInstance().Manager.Scale);
			sp.Draw (background, Vector2.Zero, Color.White);

			menuBtn.Draw (sp);
			playBtn.Draw (sp);
			easyBtn.Draw (sp);
			sp.End ();
			SelectControlcs.GetInstance().Draw(sp);
		}
		override public void UpdateInput()
		{
			// If SetTime never ran, stateChangeTime is DateTime.MinValue, so the gap is very large
			// and input is accepted at once.
			if (DateTime.Now.Subtract (stateChangeTime).TotalMilliseconds >= 300) {
				foreach (TouchLocation gesture in MainGame.GetInstance().Manager.Gestures) {
					// Each button checks the gesture in turn, and every button that does not claim
					// it passes the gesture on to SelectControlcs.
					if (!easyBtn.OnEvent (gesture)) {
						SelectControlcs.GetInstance().UpdateInput(gesture);
					}
					if (!playBtn.OnEvent (gesture)) {
						SelectControlcs.GetInstance().UpdateInput(gesture);
					}
					if (!menuBtn.OnEvent (gesture)) {
						SelectControlcs.GetInstance().UpdateInput(gesture);
					}
				}
			}

		}
		override public void Update(GameTime gt)
		{
			// The controls are updated before this frame's touches are read.
			SelectControlcs.GetInstance().Update(gt);
			UpdateInput ();
		}

	}
}
