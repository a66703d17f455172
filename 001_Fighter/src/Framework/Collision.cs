/*
 * Turns a named bone of a fighter into a screen-space rotated rectangle and tests two such boxes
 * for overlap. GetCollisionBox maps the bone position through the fighter's GetMatrix and mirrors
 * the rotation when the figure is flipped. It sizes the box from the bone's texture and shrinks
 * HEAD and TORSO boxes to half height. A name with no texture gives null, and Intersects then
 * reports false.
 */
using Demina;
using Fighter.Characters;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace Fighter.Framework
{
    public class Collision
    {
        public static bool Intersects(BasicFighter f1, string name1, BasicFighter f2, string name2)
        {
            RotatedRectangle rt1 = Collision.GetCollisionBox(f1, name1);
            RotatedRectangle rt2 = Collision.GetCollisionBox(f2, name2);

            return rt1 != null && rt2 != null && rt1.Intersects(rt2);
        }

        public static RotatedRectangle GetCollisionBox(BasicFighter f1, string name1)
        {
            BoneTransformation bt1 = f1.GetBoneTransformation(name1);
            TextureEntry te1 = f1.GetTextureEntity(name1);

            if (te1 != null)
            {
                Vector2 p1 = Vector2.Transform(bt1.Position, f1.GetMatrix());
                float rotation1 = bt1.Rotation;

                // Mirroring on X reverses the direction of rotation, so the angle is negated when
                // exactly one of the two flips applies.
                if (f1.TurnedLeft ^ f1.Animations[f1.CurrentAnimation].Keyframes[f1.CurrentKeyframeIndex].FlipHorizontally)
                    rotation1 = -1 * rotation1;

                return new RotatedRectangle(GetCollisionBox(name1, te1, ref p1, rotation1), rotation1);
            }
            return null;
        }

        private static Rectangle GetCollisionBox(string name, TextureEntry t1, ref Vector2 p1, float rotation)
        {
            // Default box is centred on the bone position: a 30x20 texture at (100,50) starts at
            // (85,40).
            Vector2 gp1 = new Vector2(p1.X - t1.TextureBounds.Location.Width / 2,
                                      p1.Y - t1.TextureBounds.Location.Height / 2);

            int height = t1.TextureBounds.Location.Height;
            int width = t1.TextureBounds.Location.Width;
            // For head and torso the box covers half the texture height and is centred a quarter
            // height above the bone position, measured along the bone's rotation.
            if (name == AnimatedObject.HEAD || name == AnimatedObject.TORSO)
            {
                height = t1.TextureBounds.Location.Height / 2;

                gp1 = new Vector2(p1.X,
                                  p1.Y - t1.TextureBounds.Location.Height / 4);
                gp1 = RotateVector2(gp1, rotation, p1);

                gp1 = new Vector2(gp1.X - width / 2,
                                  gp1.Y - height / 2);
            }

            return new Rectangle((int)gp1.X, (int)gp1.Y, t1.TextureBounds.Location.Width, height);
        }

        /// <summary>
        /// Rotates point about pivot by the given angle; with pi/2 radians, (1,0) about the origin
        /// becomes (0,1).
        /// </summary>
        public static Vector2 RotateVector2(Vector2 point, float radians, Vector2 pivot)
        {
            float cosRadians = (float)Math.Cos(radians);
            float sinRadians = (float)Math.Sin(radians);

            Vector2 translatedPoint;
            translatedPoint.X = point.X - pivot.X;
            translatedPoint.Y = point.Y - pivot.Y;

            return new Vector2
            {
                X = ((translatedPoint.X * cosRadians) - (translatedPoint.Y * sinRadians)) + pivot.X,
                Y = ((translatedPoint.X * sinRadians) + (translatedPoint.Y * cosRadians)) + pivot.Y
            };
        }

    }
}
