/*
 * Defines this fighter's punch with a left-fist-to-head check and a head block as its primary
 * block, but an early AttackFrame of 6.
 */
using Fighter.Characters;
using Fighter.FighterState;
using Fighter.Framework;
using Microsoft.Xna.Framework;

namespace Fighter.Karate
{
  public class Punch : BasePunch
  {

    public Punch(BasicCharacter f):base(f)
    {

    }

    public override int AttackFrame
    {
      get
      {
        return 6;
      }
    }

    public override CharacterState PrimaryBlock
    {
      get
      {
        return CharacterState.HeadBlock;
      }
    }

    protected override bool IsTargetHit(out string hitPart, out string attackPart)
    {
      hitPart = string.Empty;
      attackPart = "left_fist";
      // A miss returns false with hitPart empty, while attackPart is still set to left_fist.
      if (Collision.Intersects(this.owner, "left_fist", this.owner.Enemy, "head"))
      {
        hitPart = "head";
        return true;
      }
      return false;
    }
  }
}
