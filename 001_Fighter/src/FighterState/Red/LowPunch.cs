/*
 * Red low punch: a left-fist strike with keyframe 26 as its attack frame, answered by TorsoBlock.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
	public class LowPunch : BaseLowPunch
	{
		public LowPunch(BasicFighter f) : base(f){}

		public override int AttackFrame => 26;

		public override CharacterState PrimaryBlock => CharacterState.TorsoBlock;

		/// <summary>
		/// Only up_torso is tested; a miss returns false with hitPart empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_fist";
			
			if(Framework.Collision.Intersects(owner, "left_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			
			return false;
		}
	}
}
