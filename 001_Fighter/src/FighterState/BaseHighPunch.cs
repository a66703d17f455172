/*
 * Defines a high punch that uses the owner's head as the striking part, with AttackFrame 25 and a
 * head block as its primary block.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState
{
	public class BaseHighPunch : BasePunch
	{
		public BaseHighPunch(BasicFighter f):base(f)
		{
            
		}

		public override int AttackFrame
		{
			get
			{
				return 25;
			}
		}

    public override CharacterState PrimaryBlock
    {
      get
      {
        return CharacterState.HeadBlock;
      }
    }

    public override CharacterState StateType
		{
			get
			{
				return CharacterState.HighPunch;
			}
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
      hitPart = string.Empty;
      attackPart = "head";
      if (Collision.Intersects(this.owner, "head", this.owner.Enemy, "head"))
      {
        hitPart = "head";
        return true;
      }
      else if (Collision.Intersects(this.owner, "head", this.owner.Enemy, "up_torso"))
      {
        hitPart = "up_torso";
        return true;
      }
      return false;
		}

		protected override string GetAnimation()
		{
			return "high_punch";
		}
	}
}
