/*
 * Builds a placeholder character whose every animation key plays the same clip, the standing
 * animation from the Intro folder. It adds no state objects of its own, so states stays as
 * BasicCharacter set it up.
 */
using AndroidDemina;
using Fighter.Framework;
using Fighter.FighterState;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Character = Fighter.Framework.AnimatedObject;

namespace Fighter.Characters
{
	class Intro :BasicCharacter
	{
		/// <summary>
		/// Loads animations after the base constructor has run. It uses the game-wide content
		/// manager instead of the content argument.
		/// </summary>
		public Intro(ContentManager content, bool r) : base(content, r){
            this.LoadAnimations(MainGame.GetInstance().GetContent());
		}

        /// <summary>
        /// Each entry loads the STAND clip of the Intro folder under a different key. As a result,
        /// any animation later requested by one of these keys resolves and shows the standing pose.
        /// </summary>
        public override void LoadAnimations(ContentManager content)
        {
            AddAnimation(Character.STAND, AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation(Character.RIGHT_PUNCH, AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation(Character.WALK, AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation(Character.SEAT, AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation(Character.SEAT, AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("seat_punch", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("seat_hit", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation(Character.KICK, AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("hit", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("jump", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("high_punch", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("walk_back", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("low_punch", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("out", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("head_block", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("torso_block", AnimationLoader.LoadAnimation("Intro", Character.STAND));
            AddAnimation("low_block", AnimationLoader.LoadAnimation("Intro", Character.STAND));

            // Starts the standing clip only after all keys are registered, so the character has an
            // active animation as soon as construction ends.
            StartAnimation(Character.STAND, true);
        }
    }
}
