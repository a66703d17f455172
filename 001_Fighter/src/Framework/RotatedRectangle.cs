/*
 * Tests whether two rectangles, each turned about its own centre, overlap. Intersects builds the
 * four turned corners of both boxes, takes two edge directions from each as axes, and projects all
 * corners onto every axis. A gap on any axis means no overlap.
 */
using System;
using Microsoft.Xna.Framework;

namespace Fighter.Framework
{
    /// <summary>
    /// A rectangle turned by Rotation radians about its centre. Intersects uses separating axes:
    /// two boxes miss when their projections on some edge direction of either box do not overlap.
    /// </summary>
    public class RotatedRectangle
    {
        public Rectangle CollisionRectangle;
        public float Rotation;

        public RotatedRectangle(Rectangle r, float rotation)
        {
            CollisionRectangle = r;
            Rotation = rotation;
        }

        public int X { get { return CollisionRectangle.X; } }
        public int Y { get { return CollisionRectangle.Y; } }

        public bool Intersects(RotatedRectangle other)
        {
            Vector2[] a = Corners();
            Vector2[] b = other.Corners();
            // Edges 0→1 and 0→3 are the two perpendicular sides of each box, so four axes cover
            // both shapes. They are not normalised, which does no harm because both boxes are
            // scaled alike on any one axis.
            Vector2[] axes = { a[1] - a[0], a[3] - a[0], b[1] - b[0], b[3] - b[0] };
            foreach (Vector2 axis in axes)
            {
                float minA, maxA, minB, maxB;
                // A rectangle with zero width or height gives a zero axis, and every corner
                // projects to 0 on it; without the check below, 0 <= 0 would report a false gap.
                Project(a, axis, out minA, out maxA);
                Project(b, axis, out minB, out maxB);
                // Touching edges do not count, as with Rectangle.Intersects.
                if (axis != Vector2.Zero && (maxA <= minB || maxB <= minA))
                {
                    return false;
                }
            }
            return true;
        }

        private Vector2[] Corners()
        {
            Rectangle r = CollisionRectangle;
            // Halves are taken in float so odd sizes stay exact: width 5 at X 10 puts the centre
            // at 12.5.
            Vector2 centre = new Vector2(r.X + r.Width / 2f, r.Y + r.Height / 2f);
            return new Vector2[] {
                Collision.RotateVector2(new Vector2(r.Left, r.Top), Rotation, centre),
                Collision.RotateVector2(new Vector2(r.Right, r.Top), Rotation, centre),
                Collision.RotateVector2(new Vector2(r.Right, r.Bottom), Rotation, centre),
                Collision.RotateVector2(new Vector2(r.Left, r.Bottom), Rotation, centre)
            };
        }

        private static void Project(Vector2[] corners, Vector2 axis, out float min, out float max)
        {
            // Starting from the opposite extremes lets the first corner set both ends of the
            // range.
            min = float.MaxValue;
            max = float.MinValue;
            foreach (Vector2 c in corners)
            {
                float d = Vector2.Dot(c, axis);
                min = Math.Min(min, d);
                max = Math.Max(max, d);
            }
        }
    }
}
