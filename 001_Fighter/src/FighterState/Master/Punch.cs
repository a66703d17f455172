namespace Fighter.FighterState.Master
{
    using Fighter.Framework;

    /// <summary>
    /// Class defining state of character after a high punch in master.
    /// </summary>
    internal class Punch : BasePunch
    {
        /// <summary>
        /// Initializes a new instance of the Punch class.
        /// </summary>
        /// <param name="f">Character.</param>
        public Punch(Characters.BasicCharacter f)
            : base(f)
        {
        }

        /// <summary>
        /// Gets the keyframe number when the fighter is actualy attacking during animation. 
        /// </summary>
        public override int AttackFrame
        {
            get
            {
                // Keyframe at which this punch is timed. Block choice and hit test come from
                // BasePunch.
                return 30;
            }
        }
    }
}
