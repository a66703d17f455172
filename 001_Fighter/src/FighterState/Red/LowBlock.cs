/*
 * Red low block: adds a backward drift to the base block between keyframes 19 and 39.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
	class LowBlock : FighterState.LowBlock
	{
		public LowBlock(BasicFighter f) : base(f){}

		public override void Update(GameTime gt)
		{
			base.Update(gt);

			// Before keyframe 19 this override leaves XSpeed as the base Update set it. From
			// keyframe 40 on, XSpeed is forced to 0.
			if(owner.CurrentKeyframe < 40)
			{			
				if(owner.CurrentKeyframe >= 19)
				{
					if(owner.TurnedLeft)
						owner.XSpeed = 0.3f;
					else
						owner.XSpeed = -0.3f;
				}
			}
			else
			{
				owner.XSpeed = 0f;	
			}
		}
	}
}
