/*
 * Fits a fixed virtual resolution into the real back buffer and maps touches back into it.
 * BeginDraw clears the screen, then ResetViewport centres a viewport with the virtual aspect ratio
 * and, when its size changes, marks the scale matrix stale so Scale rebuilds it on the next read.
 * Update uses the viewport offset and the inverse of Scale to turn each raw touch into virtual
 * coordinates in Gestures, which is cleared and refilled on every call. Init keeps a single
 * instance.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Fighter.Framework {
    public class ScreenManager {
		public ScreenManager (Game game, int virtualWidth, int virtualHeight)
		{
            this.virtualHeight = virtualHeight;
            this.virtualWidth = virtualWidth;
			graphicsDeviceManager = (GraphicsDeviceManager)game.Services.GetService(typeof(IGraphicsDeviceManager));
        	TouchPanel.EnabledGestures = GestureType.None;
		}
        /// <summary>
        /// Later calls return the first instance and ignore their arguments, and GetInstance
        /// returns null until Init has run.
        /// </summary>
        public static ScreenManager Init(Game game, int virtualWidth, int virtualHeight) {
            if (instance == null) {
                instance = new ScreenManager(game, virtualWidth, virtualHeight);
            }

            return instance;
        }

        public static ScreenManager GetInstance() {
            return instance;
        }

		public void BeginDraw() {
			graphicsDeviceManager.GraphicsDevice.Clear(Color.Black);
            
			// The viewport is recomputed on every draw, so a change in back buffer size takes
			// effect on the next frame.
			ResetViewport();
			graphicsDeviceManager.GraphicsDevice.Clear(Color.Black);
		}

    	private readonly List<TouchLocation> gestures = new List<TouchLocation>();
    	public List<TouchLocation> Gestures {
	        get { return gestures; }
    	}

		public void Update(GameTime gameTime) {
			gestures.Clear();
			TouchCollection touchLocations = TouchPanel.GetState();

            foreach (TouchLocation touch in touchLocations) {
                // With viewport offset (100, 0) and scale 2, a touch at screen (300, 80) becomes
                // virtual (100, 40).
                Vector2 pos = Vector2.Transform(touch.Position - InputTranslate, InputScale);

                TouchLocation prevPos;
                touch.TryGetPreviousLocation(out prevPos);
                // A touch with no valid previous location keeps only its current position.
                if (prevPos.State != TouchLocationState.Invalid) {
                    Vector2 prevPosTransformed = Vector2.Transform(prevPos.Position - InputTranslate, InputScale);
                    gestures.Add(new TouchLocation(touch.Id, touch.State, pos, prevPos.State, prevPosTransformed));
                } else {
                    gestures.Add(new TouchLocation(touch.Id, touch.State, pos));
                }
            }
        }

        private Matrix scaleMatrix = Matrix.Identity;
        public Matrix Scale {
            get {
                // Built lazily on the first read, then again after ResetViewport has changed the
                // viewport size.
                if (updateMatrix) {
                    CreateScaleMatrix();
                    updateMatrix = false;
                }
                return scaleMatrix;
            }
        }

        public Vector2 InputTranslate {
            get { return new Vector2(this.graphicsDeviceManager.GraphicsDevice.Viewport.X, this.graphicsDeviceManager.GraphicsDevice.Viewport.Y); }
        }

        public Matrix InputScale {
            get { return Matrix.Invert(this.Scale); }
        }

        public Vector2 ScaleVector(Vector2 v) {
            return new Vector2(
                v.X * this.graphicsDeviceManager.GraphicsDevice.Viewport.Width / this.virtualWidth,
                v.Y * this.graphicsDeviceManager.GraphicsDevice.Viewport.Height / this.virtualHeight
            );
        }

        protected void CreateScaleMatrix() {
            // The virtual sizes are floats, so the ratio is not truncated; a 1600-wide viewport
            // over 800 virtual pixels scales by 2.
            scaleMatrix = Matrix.CreateScale(
                this.graphicsDeviceManager.GraphicsDevice.Viewport.Width / this.virtualWidth,
                this.graphicsDeviceManager.GraphicsDevice.Viewport.Height / this.virtualHeight,
                1
            );
        }

        protected float GetVirtualAspectRatio() {
            return this.virtualWidth / this.virtualHeight;
        }

        protected void ResetViewport() {
            float targetAspectRatio = GetVirtualAspectRatio();
            // figure out the largest area that fits in this resolution at the desired aspect ratio
            int width = this.graphicsDeviceManager.PreferredBackBufferWidth;
            // Starts from the full width with rounded height: for an 800x480 virtual size on a
            // 1280x1024 buffer, height is 768 and Y is 128, leaving bars above and below.
            int height = (int)(width / targetAspectRatio + .5f);

            // A buffer wider than the target keeps its height and narrows the width: 1920x1080
            // with 800x480 gives width 1800 and X 60.
            if ((float)this.graphicsDeviceManager.PreferredBackBufferWidth / (float)this.graphicsDeviceManager.PreferredBackBufferHeight > targetAspectRatio) {
                // PillarBoxing
                height = this.graphicsDeviceManager.PreferredBackBufferHeight;
                width = (int)(height * targetAspectRatio + .5f);
            }

            // set up the new viewport centered in the backbuffer
            Viewport viewport = new Viewport {
                X = this.graphicsDeviceManager.PreferredBackBufferWidth / 2 - width / 2,
                Y = this.graphicsDeviceManager.PreferredBackBufferHeight / 2 - height / 2,
                Width = width,
                Height = height,
                MinDepth = 0,
                MaxDepth = 1
            };

            // Only a size change replaces the viewport and marks the matrix stale, so an unchanged
            // size keeps the cached scale.
            if (this.graphicsDeviceManager.GraphicsDevice.Viewport.Height != viewport.Height || this.graphicsDeviceManager.GraphicsDevice.Viewport.Width != viewport.Width) {
                this.graphicsDeviceManager.GraphicsDevice.Viewport = viewport;
				updateMatrix = true;
            }
        }

        private bool updateMatrix = true;
        private float virtualHeight;
        private float virtualWidth;
        private GraphicsDeviceManager graphicsDeviceManager;
        private static ScreenManager instance;
	}
}
