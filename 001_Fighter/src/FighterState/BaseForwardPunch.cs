/*
 * Defines a forward punch state that checks the left fist against the enemy's head. Run clears the
 * hit and sound flags, stops horizontal motion and blends into the animation, and Update adds
 * forward speed at one keyframe.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class BaseForwardPunch: BasePunch
	{
		public BaseForwardPunch(BasicFighter f):base(f)
		{

		}

		public override CharacterState StateType
		{
			get
			{
				return CharacterState.ForwardPunch;
			}
		}

		protected override string GetAnimation()
		{
			return "forward_punch";
		}

    public override CharacterState PrimaryBlock
    {
      get
      {
        return CharacterState.HeadBlock;
      }
    }

    public override void Run()
		{
			this.wooshPlayed = false;
			this.soundPlayed = false;
			this.hitApplied = false;
			this.hitSuccess = false;
			owner.XSpeed = 0;
			owner.TransitionToAnimation(GetAnimation(), 0.01f);
		}

		public override void Update(GameTime gt)
		{
			// Speed is added only while the animation is on keyframe 26, three frames before
			// AttackFrame 29.
			if (owner.CurrentKeyframe == 26)
			{
				ApplyForwardSpeed(0.8f, 0.01f);
			}
		}

		public override bool IsContinuos
		{
			get
			{
				return false;
			}
		}

		public override int AttackFrame
		{
			get
			{
				return 29;
			}
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
      hitPart = string.Empty;
      attackPart = "left_fist";
      // Only a fist-to-head contact counts, and on a miss hitPart stays empty.
      if (Collision.Intersects(this.owner, "left_fist", this.owner.Enemy, "head"))
      {
        hitPart = "head";
        return true;
      }
      return false;
		}
	}
}
