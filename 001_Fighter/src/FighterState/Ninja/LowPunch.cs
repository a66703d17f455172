/*
 * Ninja low punch: a right-fist strike with keyframe 18 as its attack frame, tested against the
 * enemy's head, then up_torso.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Ninja
{
	public class LowPunch : BaseLowPunch
	{
		public LowPunch(BasicFighter f) : base(f){}

		public override CharacterState PrimaryBlock => CharacterState.TorsoBlock;

		public override int AttackFrame => 18;

		/// <summary>
		/// The first contact wins; if both checks miss, the result is false with hitPart left
		/// empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";
			
			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			
			return false;
		}
	}
}
