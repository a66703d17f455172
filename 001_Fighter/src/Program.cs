using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using CoreLib.Ads;
using Fighter.Framework;

namespace Fighter
{
    /// <summary>
    /// The phone's part: the activity, its saved preferences, the ad controller, and the mouse's
    /// left button as the touchscreen.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var activity = new Android.App.Activity();
            PersistedState.SetPreferences(activity.GetSharedPreferences("fighter", Android.Content.FileCreationMode.Private));
            Ads.SetAdController(new AdController(activity));
            using (var game = new MainGame(activity))
            {
                game.Components.Add(new MouseTouch(game));
                game.Run();
            }
        }

        /// <summary>
        /// Queues a touch event on the game window's touch panel, in window pixels.
        /// </summary>
        public static void AddTouch(Game game, int id, TouchLocationState state, Vector2 position)
        {
            object panel = typeof(GameWindow).GetField("TouchPanelState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game.Window);
            panel.GetType().GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2), typeof(bool) }, null)
                .Invoke(panel, new object[] { id, state, position, false });
        }

        /// <summary>
        /// Each frame: Pressed when the left button goes down, Moved while held, Released when it
        /// goes up.
        /// </summary>
        class MouseTouch : GameComponent
        {
            delegate int EventWatch(IntPtr data, IntPtr sdlEvent);

            [DllImport("libSDL2-2.0.so.0")]
            static extern void SDL_AddEventWatch(EventWatch watch, IntPtr data);

            // A click shorter than a frame is never seen held, so SDL's left-button-down event
            // (type 0x401, button 1 at byte 16) is latched as well. Mouse.GetState keeps the point
            // of the press while the button is held, so motion and button events (0x400-0x402,
            // x and y at bytes 20 and 24) give the pointer: a held finger can slide to a button.
            static readonly EventWatch watch = Watch;
            static bool clicked;
            static Vector2? at;
            private bool held;

            static int Watch(IntPtr data, IntPtr e)
            {
                int type = Marshal.ReadInt32(e);
                clicked |= type == 0x401 && Marshal.ReadByte(e, 16) == 1;
                if (type >= 0x400 && type <= 0x402)
                    at = new Vector2(Marshal.ReadInt32(e, 20), Marshal.ReadInt32(e, 24));
                return 0;
            }

            public MouseTouch(Game game) : base(game)
            {
                try { SDL_AddEventWatch(watch, IntPtr.Zero); } catch (DllNotFoundException) { }
            }

            public override void Update(GameTime gt)
            {
                MouseState m = Mouse.GetState();
                bool down = m.LeftButton == ButtonState.Pressed || clicked;
                clicked = false;
                if (down || held)
                {
                    AddTouch(Game, 1, down ? (held ? TouchLocationState.Moved : TouchLocationState.Pressed) : TouchLocationState.Released,
                        at ?? new Vector2(m.X, m.Y));
                }
                held = down;
            }
        }
    }
}
