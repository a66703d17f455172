/*
 * Button subclass that adds nothing to BaseButton but a parameterless constructor.
 */
using Microsoft.Xna.Framework;

namespace Fighter.Buttons
{
    class LevelButton : BaseButton
    {
        public LevelButton() { }
    }
}
