/*
 * Monk low block: the block makes a short hop backward, and its transitions let Out and Hit
 * interrupt it at any time.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Monk
{
	public class LowBlock : FighterState.LowBlock
	{
		public LowBlock(BasicFighter f) : base(f){}
		
		public override CharacterState StateType => CharacterState.LowBlock;

		public override void Update(GameTime gt)
		{
			// At keyframe 5 the fighter moves against the direction the forward moves use: +0.4
			// when turned left, -0.4 otherwise. YSpeed is -0.3 and YAcc is 0.002.
			if(owner.CurrentKeyframe == 5)
			{
				if(owner.TurnedLeft)
					owner.XSpeed = 0.4f;
				else
					owner.XSpeed = -0.4f;

				owner.YSpeed = -0.3f;
				owner.YAcc = 0.002f;
			}

			// Horizontal drift stops at keyframe 45; vertical motion is left to YAcc.
			if(owner.CurrentKeyframe == 45)
				owner.XSpeed = 0f;
		}

		/// <summary>
		/// Out and Hit take priority. A held LowBlock command answers None only until the block
		/// finishes, and any other command returns Standing.
		/// </summary>
		public override CharacterState TransitTo(CharacterCommand command)
		{
			if(command == CharacterCommand.Out)
				return CharacterState.Out;

			if(command == CharacterCommand.Hit)
				return CharacterState.Hit;

			if(command == CharacterCommand.LowBlock && !IsFinished)
				return CharacterState.None;

			return CharacterState.Standing;
		}
	}
}
