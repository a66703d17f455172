/*
 * Standing state for the punching bag. Running it forces the "stand" animation and zeroes both
 * speeds, and it answers every command with CharacterState.None.
 */
using Fighter.Characters;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState.Bag
{
    public class Stand: State
    {
        public Stand(BasicFighter f)
            : base(f)
        {
        }

        public override void Run()
        {
            owner.ForceAnimationSwitch(GetAnimation());
            owner.XSpeed = 0;
            owner.YSpeed = 0;
        }

        public override CharacterState StateType { get { return CharacterState.Standing; } }
        protected override string GetAnimation()
        {
            return "stand";
        }

        public override CharacterState TransitTo(CharacterCommand command)
        {
            return CharacterState.None;
        }
    }

}
