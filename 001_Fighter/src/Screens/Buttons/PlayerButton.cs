/*
 * Character selection buttons: each holds one character and a number, and the static list all
 * holds every button added through AddButton so that selecting one can unselect the others.
 * Refresh decides from persisted progress whether a button is usable. Draw places and paints each
 * button every frame and records where it drew. OnEvent hit-tests against that recorded spot, then
 * makes the touched character player one and saves the choice.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
using System.Collections.Generic;
using System.Linq;
using Fighter.Characters;


namespace Fighter.Screens.Buttons
{
    class PlayerButton : BaseButton
    {
        /// <summary>
        /// Filled only by AddButton; buttons made directly with the constructor are not in it and
        /// are not unselected by the others.
        /// </summary>
        public static List<PlayerButton> all = new List<PlayerButton>();
        /// <summary>
        /// Opaque grey used for unselected and disabled buttons and for the unselected character.
        /// </summary>
        public static Color dimmed = new Color(150, 150, 150, 255);
        private bool selected = false;
        private BasicCharacter character;
        /// <summary>
        /// Horizontal shift added to position when drawing, and therefore to the hit area as well.
        /// </summary>
        private float offset;
        /// <summary>
        /// Top-left of the last drawn background; it stays (0, 0) until the first Draw, and
        /// IsInRange tests against it.
        /// </summary>
        private Vector2 drawBkgPos;
        private int number;

        /// <summary>
        /// Shared by all buttons and reloaded on every AddButton call.
        /// </summary>
        static Texture2D lockedTxt = null;
        
        /// <summary>
        /// Clears the shared locked texture along with this button's textures, so it affects every
        /// button.
        /// </summary>
        public void ResetTexture()
        {
            lockedTxt = null;
            texture2 = null;
            texture = null;
        }

        public static void AddButton(BasicCharacter bc, Texture2D t, Texture2D t2, Vector2 p, int n)
        {
            all.Add(new PlayerButton(bc, t, t2, p, n));
            lockedTxt = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/playerBtn2");
        }

        public PlayerButton(BasicCharacter bc, Texture2D t, Texture2D t2, Vector2 p, int n)
            : base(t, t2, p, null, null)
        {
            character = bc;
            number = n;
        }

        public int GetNumber()
        {
            return number;
        }

        public Vector2 Position
        {
            get { return position; }
        }

        public void Select()
        {
            selected = true;
            // Player one is replaced only when it is missing or of another character type, so
            // reselecting the same character keeps the existing instance. The choice is saved as
            // the type's integer value.
            if ((MainGame.GetInstance().GetPlayer1() == null)
                || (MainGame.GetInstance().GetPlayer1().GetCharatcterType() != character.GetCharatcterType()))
            {
                MainGame.GetInstance().SetPlayer1(BasicCharacter.CreateByType(character.GetCharatcterType()));
                PersistedState.SetCharacter((int)character.GetCharatcterType());
            }
        }

        public void Unselect()
        {
            selected = false;
        }

        public bool Selected
        {
            get
            {
                return selected;
            }
        }

        public BasicCharacter Character
        {
            get
            {
            	return character;
            }
        }

        public void Refresh()
        {
            this.character.StartAnimation("stand", true);
            // A button is enabled when its number is below the last unlocked value or the game is
            // finished: with a last unlocked value of 3, numbers 2 and lower are usable and 3 is
            // not.
            enabled = (this.number < PersistedState.GetLastUnlocked() || PersistedState.IsGameFinished());
        }

        public float Offeset
        {
            get { return offset; }
            set { offset = value; }
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            Vector2 vecpos = new Vector2(position.X + offset, position.Y + 5);
            // Centres the background on position plus offset and lowers it by 27 px: position
            // (200, 150), offset -40 and a 120 x 100 texture give (100, 127), while the character
            // is drawn at (160, 155).
            this.drawBkgPos = new Vector2(position.X + offset - texture.Width / 2, position.Y - texture.Height / 2 + 27);
            // Opens and closes its own batch with the game's scale matrix, so it must be called
            // while no batch is begun on spriteBatch; SpriteBatch throws if Begin is called twice.
            spriteBatch.Begin(SpriteSortMode.Immediate
                , null
                , null
                , null
                , null
                , null
                , MainGame.GetInstance().Manager.Scale);
            Color color = Color.White;
            // Enabled and unselected buttons use the normal texture, dimmed; enabled and selected
            // ones use texture2 at full colour; disabled ones use the locked texture, dimmed.
            if (((!this.selected) && (enabled)))
            {
                color = dimmed;
                spriteBatch.Draw(texture,
                    this.drawBkgPos,
                    null,
                    color, 0, Vector2.Zero, 1.0F,
                    SpriteEffects.None, 0);
            }
            else if (enabled)
            {
                spriteBatch.Draw(texture2,
                    this.drawBkgPos,
                    null,
                    Color.White, 0, Vector2.Zero, 1.0F,
                    SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(lockedTxt,
                    this.drawBkgPos,
                    null,
                    dimmed, 0, Vector2.Zero, 1.0F,
                    SpriteEffects.None, 0);
            }

            spriteBatch.End();
            // The character is drawn after End with the same colour, so it is dimmed unless
            // selected; disabled buttons show no character.
            if (enabled)
            {
                character.Draw("stand", spriteBatch, vecpos, color);
            }
            if (this.selected)
            {
                this.DrawChacterName(spriteBatch, character.GetName());
            }
        }

        private void DrawChacterName(SpriteBatch sp, Texture2D t)
        {
            sp.Begin(SpriteSortMode.Immediate
                , null
                , null
                , null
                , null
                , null
                , MainGame.GetInstance().Manager.Scale);
            // The name image is centred on x = 420 at y = 10; a 200 px wide image starts at x =
            // 320.
            sp.Draw(t, new Vector2(420 - t.Width / 2, 10), Color.White);
            sp.End();
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (!enabled)
            {
                return false;
            }
            if (IsInRange(gesture))
            {
                // Stops at the first other selected button, relying on at most one being selected
                // at a time.
                foreach (PlayerButton btn in all)
                {
                    if ((btn.Selected) && (btn != this))
                    {
                        btn.Unselect();
                        break;
                    }
                }
                this.Select();
                return true;
            }
            return false;
        }

        protected override bool IsInRange(TouchLocation gesture)
        {
            // Same box test as BaseButton, but measured from drawBkgPos and without the null
            // texture check.
            return ((gesture.Position.X - this.drawBkgPos.X) < texture.Width)
                && (gesture.Position.X >= this.drawBkgPos.X)
                && ((gesture.Position.Y - this.drawBkgPos.Y) < texture.Height)
                && (gesture.Position.Y >= this.drawBkgPos.Y);
        }
    }
}
