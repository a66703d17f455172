using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;

namespace Fighter.Indicators
{
    /// <summary>
    /// Loading bar. SetLimit gives the number of loading steps, UpdateCount marks one step done,
    /// and IsIterationRendered stays false until Draw has shown that step, so loaders that wait
    /// for it take one step per drawn frame. Counts past the limit show a full bar.
    /// </summary>
    public class ProgressIndicator
    {
        private static ProgressIndicator instance;
        private int limit;
        private int count;
        private bool rendered = true;
        private Rectangle frame = new Rectangle(200, 300, 400, 20);

        public static ProgressIndicator GetInstance()
        {
            if (instance == null)
            {
                instance = new ProgressIndicator();
            }

            return instance;
        }

        public void SetLimit(int n)
        {
            limit = n;
            count = 0;
            rendered = true;
        }

        public void UpdateCount()
        {
            count++;
            rendered = false;
        }

        public bool IsIterationRendered
        {
            get { return rendered; }
        }

        public void Draw(SpriteBatch sp)
        {
            Texture2D t = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/energy");
            // A limit of 0 means nothing is left to load, so the bar is full.
            float done = limit > 0 ? Math.Min(1f, (float)count / limit) : 1f;
            // Depths put the fill in front of the frame under BackToFront sorting too.
            sp.Draw(t, frame, null, Color.DimGray, 0, Vector2.Zero, SpriteEffects.None, 1);
            sp.Draw(t, new Rectangle(frame.X, frame.Y, (int)(frame.Width * done), frame.Height), null,
                Color.White, 0, Vector2.Zero, SpriteEffects.None, 0);
            rendered = true;
        }
    }
}
