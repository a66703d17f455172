/*
 * Ninja high punch: two fist strikes at the enemy's up_torso, the left at keyframe 10 and the
 * right at keyframe 13. Its own damage step sends Hit or Out depending on the enemy's OutLevel.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Ninja
{
	class HighPunch : BaseHighPunch
	{
		public HighPunch(BasicCharacter f) : base(f){}

	    /// <summary>
	    /// Damage is applied first, so OutLevel already includes this hit: above 0 sends Hit, 0 or
	    /// less sends Out. hitApplied latches only from keyframe 13 on, so a landing at 10 leaves
	    /// the right-fist strike able to apply. hitSuccess is set on any landing.
	    /// </summary>
	    protected override void ApplyHit()
		{
			if(!hitApplied)
			{
				owner.Enemy.Damage(GetDamage(), GetDelay());
				
				if(owner.Enemy.OutLevel > 0)
					owner.Enemy.SetCommand(CharacterCommand.Hit);
				else
					owner.Enemy.SetCommand(CharacterCommand.Out);

				if(owner.CurrentKeyframe >= 13)
					hitApplied = true;

				hitSuccess = true;
			}
		}	

		protected override void PlayPunchSound()
		{
			Sound.PlayPunch();
		}

		public override CharacterState PrimaryBlock => CharacterState.TorsoBlock;

		public override int AttackFrame => 13;

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 10 || owner.CurrentKeyframe == 13;
		}

		/// <summary>
		/// Each strike keyframe tests one fist: 10 the left, 13 the right. On any other keyframe
		/// the outs stay empty and the result is false.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			attackPart = string.Empty;
			hitPart = string.Empty;
			
			if(owner.CurrentKeyframe == 10 && IsLeftTarget(out hitPart, out attackPart))
				return true;

			if(owner.CurrentKeyframe == 13 && IsRightTarget(out hitPart, out attackPart))
				return true;

			return false;
		}

		/// <summary>
		/// Both helpers fill the outs before testing, so a miss on keyframe 10 or 13 still returns
		/// named parts alongside false.
		/// </summary>
		bool IsLeftTarget(out string hitPart, out string attackPart)
		{
			attackPart = "left_fist";
			hitPart = "up_torso";

			if(Framework.Collision.Intersects(owner, attackPart, owner.Enemy, hitPart))
				return true;

			return false;
		}

		bool IsRightTarget(out string hitPart, out string attackPart)
		{
			attackPart = "right_fist";
			hitPart = "up_torso";

			if(Framework.Collision.Intersects(owner, attackPart, owner.Enemy, hitPart))
				return true;

			return false;
		}
	}
}
