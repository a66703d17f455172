/*
 * RedBelt low punch: a left-foot sweep with keyframe 25 as its attack frame, answered by LowBlock.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.RedBelt
{
	public class LowPunch : BaseLowPunch
	{
		public LowPunch(BasicFighter f) : base(f){}

		public override CharacterState PrimaryBlock => CharacterState.LowBlock;

		public override int AttackFrame => 25;

		/// <summary>
		/// The enemy's right lower leg is tested before the left, so contact with both reports
		/// right_low_leg. A miss returns false with hitPart empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";
			
			if(Framework.Collision.Intersects(owner, "left_foot", owner.Enemy, "right_low_leg"))
			{
				hitPart = "right_low_leg";
				return true;
			}
			
			if(Framework.Collision.Intersects(owner, "left_foot", owner.Enemy, "left_low_leg"))
			{
				hitPart = "left_low_leg";
				return true;
			}
			
			return false;
		}
	}
}
