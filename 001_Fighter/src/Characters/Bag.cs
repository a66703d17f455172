/*
 * Punching-bag character built on BasicCharacter. Its constructor swaps in the bag's own Standing
 * state and forces it at once; it returns no name texture and gives "Bag" as its folder name.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.FighterState;


namespace Fighter.Characters
{
    class Bag: BasicCharacter
    {
        public Bag(ContentManager content, bool r)
            : base(content, r)
        {
            states[CharacterState.Standing] = new Fighter.FighterState.Bag.Stand(this);
            ForceStand();
        }

        public override Texture2D GetName()
        {
            return null;
        }

        protected override String FolderName
        {
            get { return "Bag"; }
        }
    }
}
