/*
 * Red high punch, delivered with the left foot: attack frame 28, and the hit test checks the head,
 * then up_torso.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
	class HighPunch : BaseHighPunch
	{
		public HighPunch(BasicCharacter f) : base(f){}
	
		public override int AttackFrame => 28;

		/// <summary>
		/// The first matching part is reported; if both checks miss, the result is false with
		/// hitPart empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";
			
			if(Framework.Collision.Intersects(owner, "left_foot", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "left_foot", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
