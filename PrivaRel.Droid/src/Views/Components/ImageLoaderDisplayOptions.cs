/*
 * Builds image loader display options from static settings. DefaultOption reads the shared
 * CornerRadius and PlaceHolder each time it is read, while RoundedImageViewDisplayOption returns a
 * fixed setup that caches and fades in. Both getters build a fresh options object on each call, so
 * settings changed later apply on the next read.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Display;
using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.Components
{
    public class ImageLoaderDisplayOptions
    {
        private static int cornerRadius = 0;
        private static int placeHolder = 0;
        private static DisplayImageOptions.Builder builder = null;
        private static DisplayImageOptions _displayImageOptions = null;

        public static int CornerRadius
        {
            get
            {
                return cornerRadius;
            }
            set
            {
                cornerRadius = value;
            }
        }

        public static int PlaceHolder
        {
            get
            {
                return placeHolder;
            }
            set
            {
                placeHolder = value;
            }
        }

        public static DisplayImageOptions DefaultOption
        {
            get
            {
                builder = new DisplayImageOptions.Builder();
                // A radius of 0 or less keeps the library's default displayer; a radius of 8, for
                // example, draws corners rounded with radius 8.
                if (cornerRadius > 0)
                {
                    builder = builder.Displayer(new RoundedBitmapDisplayer(cornerRadius));
                }
                // A placeholder id of 0 or less falls back to a fully transparent drawable while
                // the image loads.
                builder = placeHolder > 0 ? builder.ShowImageOnLoading(placeHolder) : builder.ShowImageOnLoading(new ColorDrawable(Color.ParseColor("#00FFFFFF")));
                return builder.Build();
            }
        }

        public static DisplayImageOptions RoundedImageViewDisplayOption
        {
            get
            {
                // Caches in memory and on disk, decodes as RGB 565 (two bytes per pixel), and
                // fades in through FadeInBitmapDisplayer given 500; the built object is also kept
                // in the static field.
                _displayImageOptions = new DisplayImageOptions.Builder()
                 .CacheInMemory(true) //设定下载的图片是否缓存在内存中
                 .CacheOnDisk(true) //设定下载的图片是否缓存在SD卡中
                 .BitmapConfig(Bitmap.Config.Rgb565)
                 .ShowImageOnLoading(new ColorDrawable(Color.ParseColor("#00FFFFFF")))
                 .Displayer(new PrivaRel.Droid.Controls.FadeInBitmapDisplayer(500))
                 .Build();
                return _displayImageOptions;
            }
        }

    }
}
