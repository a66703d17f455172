/*
 * Short particle bursts. Add puts a DotEfect of three to six dots into a static list, each dot
 * with a random sideways speed and a level or upward start. UpdateAll moves each dot under gravity
 * and fades it, and drops an effect once all its dots have passed below y = 300. DrawAll draws the
 * remaining dots in one scaled sprite batch, loading the dot texture on first use.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using Fighter.Framework;

namespace Fighter.Efects
{
    class Dot
    {
        public float x;
        public float y;
        public float ySpeed;
        public float xSpeed;
        public int alfa = 255;
        public bool done=false;
        public DateTime time;
        public Dot(float x, float y, float sx, float sy)
        {
            this.x = x;
            this.y = y;
            this.ySpeed = sy;
            this.xSpeed = sx;
            time = DateTime.Now;
        }
    }

    class DotEfect
    {
        private static Random r = new Random();
        private List<Dot> dots = new List<Dot>();
        private static Texture2D dotTxt;

        private static List<DotEfect> all = new List<DotEfect>();

        int doneCount=0;

        /// <summary>
        /// Clearing the cached texture makes the next Draw load it again from content.
        /// </summary>
        public static void ResetTexture()
        {
            dotTxt = null;
        }

        public DotEfect(int x, int y)
        {
            // r.Next(4) is 0–3, so n is 3 to 6 dots. sx runs 0 to 0.27 in steps of 0.03 and is
            // negated when r.Next(10) gives 6–9. sy runs 0 to -0.40, so dots start level or
            // rising.
            int n = 3 + r.Next(4);
            for (int i = 0; i < n; i++)
            {
                float sx = 0.03f*r.Next(10);
                if(r.Next(10)>5)sx=-1*sx;

                float sy = -0.08f*r.Next(6);
                dots.Add(new Dot(x,y,sx,sy));
            }
        }

        public static void Add(int x, int y)
        {
            all.Add(new DotEfect(x, y));
        }


        public  static void UpdateAll(GameTime gt)
        {
            int n = 0;
            // The index advances only when nothing was removed, because RemoveAt shifts the next
            // effect into slot n.
            while (n < all.Count)
            {
                DotEfect e = all[n];
                e.Update(gt);
                if (e.doneCount>=e.dots.Count)
                {
                    all.RemoveAt(n);
                }
                else
                {
                    n++;
                }
            }
        }

        public void Update(GameTime gt)
        {
            foreach (Dot d in dots)
            {
                // Speeds are in pixels per millisecond of game time. Gravity adds 0.001 per ms to
                // ySpeed, so a dot starting at -0.4 stops rising after about 400 ms.
                d.x += (float)(d.xSpeed * gt.ElapsedGameTime.TotalMilliseconds);
                d.y += (float)(d.ySpeed * gt.ElapsedGameTime.TotalMilliseconds);
                d.ySpeed += (float)(0.001f * gt.ElapsedGameTime.TotalMilliseconds);
                // The done flag makes each dot count toward doneCount once.
                if (d.y > 300 && !d.done)
                {
                    doneCount++;
                    d.done = true;
                }
                if (d.alfa > 0)
                    d.alfa -= DateTime.Now.Subtract(d.time).Milliseconds / 10;
                if (d.alfa < 0) d.alfa = 0;
            }
        }


        public static void DrawAll(SpriteBatch sp)
        {
            sp.Begin(SpriteSortMode.FrontToBack, null, null, null, null, null, MainGame.GetInstance().Manager.Scale);
            foreach (DotEfect e in all)
            {
                e.Draw(sp);
            }
            sp.End();
        }

        public void Draw(SpriteBatch sp)
        {
            if (dotTxt == null) dotTxt = MainGame.GetInstance().GetContent().Load<Texture2D>("Efects/dot");
            foreach (Dot d in dots)
            {
                Color color = Color.White;
                // All four channels carry the fade value, so the dot darkens as it becomes
                // transparent.
                color.A =(byte)d.alfa;
                color.R =(byte)d.alfa;
                color.G = (byte)d.alfa;
                color.B = (byte)d.alfa;
                sp.Draw(dotTxt, new Vector2(d.x, d.y), color);
            }
        }
    }
}
