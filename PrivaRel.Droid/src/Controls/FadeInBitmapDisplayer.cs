/*
 * Displays images loaded by Universal Image Loader and fades them in according to where each
 * bitmap came from. Display always sets the bitmap first. It then runs a transparent-to-opaque
 * fade only if the flag for that source (network, disk cache or memory cache) is on; the
 * one-argument constructor turns all three on.
 */
using System;
using Android.Views.Animations;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Com.Nostra13.Universalimageloader.Core.Imageaware;
using Android.Graphics;
using Android.Animation;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
    public class FadeInBitmapDisplayer : Java.Lang.Object, IBitmapDisplayer
    {


        /// <summary>
        /// Implements both interpolator interfaces so that it can be assigned to an Animation's
        /// Interpolator.
        /// </summary>
        public class EaseInQuartInterpolator : Java.Lang.Object, ITimeInterpolator, IInterpolator
        {
            public float GetInterpolation(float input)
            {
                // Returns the input to the fifth power. At half the duration the image is only at
                // 0.5^5 = 0.03125 opacity, so most of the fade happens near the end.
                return input * input * input * input * input;
            }
        }

        private int durationMillis;

        private bool animateFromNetwork;
        private bool animateFromDisk;
        private bool animateFromMemory;

        public void Display(Bitmap bitmap, IImageAware imageAware, LoadedFrom loadedFrom)
        {
            imageAware.SetImageBitmap(bitmap);
            if ((animateFromNetwork && loadedFrom == LoadedFrom.Network) ||
                (animateFromDisk && loadedFrom == LoadedFrom.DiscCache) ||
                (animateFromMemory && loadedFrom == LoadedFrom.MemoryCache))
            {
                Animate(imageAware.WrappedView, durationMillis);
            }
        }

        public FadeInBitmapDisplayer(int durationMillis) : this(durationMillis, true, true, true)
        {

        }

        public FadeInBitmapDisplayer(int durationMillis, bool animateFromNetwork, bool animateFromDisk, bool animateFromMemory)
        {
            this.durationMillis = durationMillis;
            this.animateFromNetwork = animateFromNetwork;
            this.animateFromDisk = animateFromDisk;
            this.animateFromMemory = animateFromMemory;
        }

        /**
	 * Animates {@link ImageView} with "fade-in" effect
	 * 
	 * @param imageView
	 *            {@link ImageView} which display image in
	 * @param durationMillis
	 *            The length of the animation in milliseconds
	 */
        public static void Animate(View imageView, int durationMillis)
        {
            // A null view skips the animation; Display has already set the bitmap by this point.
            if (imageView != null)
            {
                AlphaAnimation fadeImage = new AlphaAnimation(0, 1);
                fadeImage.Duration = durationMillis;
                fadeImage.Interpolator = new EaseInQuartInterpolator();
                imageView.StartAnimation(fadeImage);

            }
        }

    }
}
