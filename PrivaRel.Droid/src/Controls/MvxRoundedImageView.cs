/*
 * A rounded image view that loads its image through the Universal Image Loader singleton when
 * ImageUrl is set, using the rounded display options. Its measurement can force a square shape or
 * a height proportional to the width. With the XImageView square_image attribute set, the width
 * spec is used for both dimensions; otherwise a positive ImgHeight sets the height to ImgHeight
 * times the width.
 */
using System;
using MakeramenRoundedImageView;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Droid.Views.Components;

namespace PrivaRel.Droid.Controls
{
    public class MvxRoundedImageView : RoundedImageView
    {
        public MvxRoundedImageView(Context p0) : base(p0) { InitView(); }
        /// <summary>
        /// Attributes are read only by the constructors that get them, so the single-argument
        /// constructor leaves squareImage false.
        /// </summary>
        public MvxRoundedImageView(Context p0, IAttributeSet p1) : base(p0, p1) { InitView(); InitCustomAttrs(p0, p1); }
        public MvxRoundedImageView(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2) { InitView(); InitCustomAttrs(p0, p1); }
        protected MvxRoundedImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        private void InitView() { }
        private void InitCustomAttrs(Context context, IAttributeSet attr)
        {
            
            // Reads the XImageView attribute set and matches its square_image index.
            TypedArray typedArray = context.ObtainStyledAttributes(attr, Resource.Styleable.XImageView);
            int N = typedArray.IndexCount;
            for (int i = 0; i < N; i++)
            {
                InitCustomAttr(typedArray.GetIndex(i), typedArray);
            }
            typedArray.Recycle();
        }
        bool squareImage;
        private void InitCustomAttr(int attr, TypedArray typedArray)
        {
            if (attr == Resource.Styleable.XImageView_square_image)
            {
                squareImage = typedArray.GetBoolean(attr, false);
            }
           
        }
        string _imageurl;
        /// <summary>
        /// Height-to-width ratio; -1 turns it off. 0.5 with a width of 600 gives an exact height of
        /// 300.
        /// </summary>
        private double imgHeight = -1.0;
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (squareImage)
            {
                // The width spec is passed as the height spec, so the height gets the same mode
                // and size as the width.
                base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
                return;
            }
            else
            {
                if (imgHeight > 0.00)
                {
                    int width = MeasureSpec.GetSize(widthMeasureSpec);
                    heightMeasureSpec = MeasureSpec.MakeMeasureSpec((int)(imgHeight * width), MeasureSpecMode.Exactly);
                }

            }
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        public string ImageUrl
        {
            get { return _imageurl; }
            set
            {
                _imageurl = value;
                this.SetImageUrl(value);
            }
        }

        public double ImgHeight
        {
            get { return imgHeight; }
            set
            {
                imgHeight = value;

                // A new layout is requested so that OnMeasure applies the new ratio.
                this.RequestLayout();

            }
        }
        /// <summary>
        /// Virtual so a subclass can change how images load; every ImageUrl assignment starts a
        /// load, even for the same URL.
        /// </summary>
        protected virtual void SetImageUrl(string url)
        {
            ImageLoader.Instance.DisplayImage(url, this, ImageLoaderDisplayOptions.RoundedImageViewDisplayOption);
        }
    }
}
