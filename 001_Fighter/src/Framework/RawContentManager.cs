/*
 * Loads assets by name from plain files under the content root and keeps each one in a cache keyed
 * by that name. A SoundEffect request opens name.wav, and any other type opens name.png as a
 * Texture2D. Unload disposes every cached asset that is disposable and empties the cache before
 * the base unload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Framework
{
    /// <summary>
    /// Loads the raw files under RootDirectory: a SoundEffect from name.wav, a Texture2D from
    /// name.png. Like ContentManager it caches each asset by name, so repeated loads are cheap.
    /// </summary>
    public class RawContentManager : ContentManager
    {
        /// <summary>
        /// Keyed by asset name alone; a hit returns the cached object cast to T without reopening
        /// the file.
        /// </summary>
        private Dictionary<string, object> assets = new Dictionary<string, object>();

        public RawContentManager(IServiceProvider services, string root) : base(services, root) { }

        public override T Load<T>(string assetName)
        {
            object asset;
            if (!assets.TryGetValue(assetName, out asset))
            {
                // Any type other than SoundEffect is read as a texture, so a request for another
                // type still opens a .png.
                bool sound = typeof(T) == typeof(SoundEffect);
                using (Stream s = TitleContainer.OpenStream(Path.Combine(RootDirectory, assetName + (sound ? ".wav" : ".png"))))
                {
                    if (sound)
                    {
                        asset = SoundEffect.FromStream(s);
                    }
                    else
                    {
                        // Textures need the graphics device, which is taken from the service
                        // provider given to the constructor.
                        var gds = (IGraphicsDeviceService)ServiceProvider.GetService(typeof(IGraphicsDeviceService));
                        asset = Texture2D.FromStream(gds.GraphicsDevice, s);
                    }
                }
                assets[assetName] = asset;
            }
            return (T)asset;
        }

        public override void Unload()
        {
            foreach (object asset in assets.Values)
            {
                (asset as IDisposable)?.Dispose();
            }
            assets.Clear();
            base.Unload();
        }
    }
}
