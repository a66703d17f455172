/*
 * Builds and runs the main menu screen as a lazily created singleton: the private constructor
 * loads the background, intro animation and buttons, and lays out one level button per level in a
 * grid. Refresh enables or disables the level buttons against the last unlocked level, Update
 * advances only the intro, and Draw renders background, intro and buttons in that order under the
 * manager's scale. UpdateInput forwards pressed touches to the buttons only while the game state
 * is Menu, and stops at the first button that accepts one.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using Demina;

using Fighter.Framework;
using Fighter.Characters;
using Fighter.Screens.Buttons;
using CoreFighterLibrary.Controls;
using Fighter.Controls;


namespace Fighter.Screens
{
	class Menu : BaseScreen 
	{
		private static Texture2D background;
		/// <summary>
		/// Single shared instance; the button fields are static too and are reassigned each time a
		/// new instance is built.
		/// </summary>
		private static Menu instance;
		/// <summary>
		/// Holds only LevelButton objects, which Refresh depends on when it casts every element.
		/// </summary>
		private List<BaseButton> buttons;
		private static StartButton startBtn;
		private static MoreButton moreBtn;
		private static BuyButton buyBtn;
		private static TrainingButton trainingBtn;
		private static Intro intro;
		private static ShareButton shareBtn;
		private Menu()
		{
			buttons = new List<BaseButton>();
			shareBtn = new ShareButton(content.Load<Texture2D>("Controls/shareBtn"), new Vector2(100, 5));

			intro = new Intro(content, false);
			intro.Position = new Vector2(200, 402);
																								 
			Texture2D levelBtnTexture = content.Load<Texture2D>("Controls/levelBtn");
			Texture2D levelBtnClosedTexture = content.Load<Texture2D>("Controls/levelBtnClosed");

			background = content.Load<Texture2D>("Background/menu");

			startBtn = new StartButton(content.Load<Texture2D>("Controls/startBtn"), new Vector2(620, 390));

			moreBtn = new MoreButton(content.Load<Texture2D>("Controls/moreBtn"), new Vector2(10, 5));
			buyBtn = new BuyButton(content.Load<Texture2D>("Controls/buyBtn"), new Vector2(10, 100));

			
			trainingBtn = new TrainingButton(content.Load<Texture2D>("Controls/practiceBtn"), new Vector2(420, 390));

			// PosX is advanced by 90 before each button is placed, so a row starts at 360, not
			// 270: level 1 sits at (360, 5), level 5 at (720, 5), and level 6 wraps to (360, 105).
			int initX = 270;
			int initY = 5;

			int PosX = initX;
			int PosY = initY;

			for (int number = 0; number < PersistedState.MAX_LEVEL; number++) 
			{
				// Rows hold five buttons and step down 100 pixels each; after number 15 no further
				// wrap happens.
				if (number == 5)
				{
					PosX = initX;
					PosY = initY + 100;
				}

				if (number == 10)
				{
					PosX = initX;
					PosY = initY + 200;
				}

				if (number == 15)
				{
					PosX = initX;
					PosY = initY + 300;
				}

				PosX = PosX + 90;
				buttons.Add(new LevelButton(number+1, levelBtnTexture, levelBtnClosedTexture, new Vector2(PosX, PosY)));
			}
		}

		public void Refresh()
		{
			foreach (LevelButton button in buttons)
			{
				// A level is playable when its number is at most the last unlocked one, e.g. with
				// 3 unlocked, levels 1 to 3 are enabled.
				button.Enabled = button.GetNumber() <= PersistedState.GetLastUnlocked();
			}
		}

		public static Menu GetInstance()
		{
			if (instance == null)
			{
				instance = new Menu();
			}

			return instance;
		}

        /// <summary>
        /// Drops the singleton so the next GetInstance rebuilds the menu and reloads its content.
        /// </summary>
        public static void Reset()
        {
            instance = null;
        }

		public override void Update(GameTime gt)
		{
			intro.Update(gt);
		}


		public override void Draw(SpriteBatch sp)
		{
			// The background gets its own batch because the intro is drawn between batches with
			// its own scale setting.
			sp.Begin(SpriteSortMode.Immediate, null, null, null, null, null, MainGame.GetInstance().Manager.Scale);
			sp.Draw(background, Vector2.Zero, Color.White);
			sp.End();

			AnimationPlayer.SetScreenScale(MainGame.GetInstance().Manager.Scale);
			intro.Draw(sp, Color.Black);

			sp.Begin(SpriteSortMode.Immediate, null, null, null, null, null, MainGame.GetInstance().Manager.Scale);
			// Relies on the constructor having added exactly MAX_LEVEL buttons.
			for (int i = 0; i < PersistedState.MAX_LEVEL ; i++)
			{
				buttons[i].Draw(sp);
			}

			shareBtn.Draw(sp);
			moreBtn.Draw(sp);
			startBtn.Draw(sp);
			trainingBtn.Draw(sp);

			sp.End();
		}

		public override void UpdateInput()
		{
			if (StateController.GetState() == GameState.Menu)
			{
				// Each pressed touch is offered first to the current level button, then to start,
				// more, share and training; the first OnEvent that returns true ends input
				// handling for this frame.
				foreach (BaseButton button in buttons)
				{
					foreach (TouchLocation location in MainGame.GetInstance().Manager.Gestures)
					{
						if (location.State == TouchLocationState.Pressed)
						{
							if (button.OnEvent(location))
							{
								return;
							}

							if (startBtn.OnEvent(location))
							{
								return;
							}

							if (moreBtn.OnEvent(location))
							{
								return;
							}

							if (shareBtn.OnEvent(location))
							{
								return;
							}

							if (trainingBtn.OnEvent(location))
							{
								return;
							}
						}
					}

				}
			}

		}
	}
}
