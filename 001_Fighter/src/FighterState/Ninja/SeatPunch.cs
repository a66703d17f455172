/*
 * Ninja seated punch: the fighter slides forward before keyframe 41, then stops, and the right
 * fist can hit only on keyframe 51.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Ninja
{
	class SeatPunch : BaseSeatPunch
	{
		public SeatPunch(BasicCharacter f) : base(f){}

		/// <summary>
		/// The window is the single keyframe returned by AttackFrame, 51.
		/// </summary>
		protected override bool IsAttackFrame() => owner.CurrentKeyframe == AttackFrame;

		public override void Update(GameTime gt)
		{
			// Speed is +0.3 when not turned left and -0.3 when turned left. It is reapplied on
			// every update before keyframe 41 and zeroed from keyframe 41 on.
			if(owner.CurrentKeyframe < 41)
			{
				if(!owner.TurnedLeft)
					owner.XSpeed = 0.3f;
				else
					owner.XSpeed = -0.3f;
			}
			else
				owner.XSpeed = 0f;
		}

		public override int AttackFrame => 51;

		/// <summary>
		/// up_torso is tested before head, so contact with both reports up_torso.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";
			
			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			return false;
		}
	}
}
