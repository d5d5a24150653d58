using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Droid.Views.Components;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Image view that loads ImageUrl through Universal Image Loader, optionally with rounded
    /// corners and a placeholder, and can keep itself square (height follows width).
    /// </summary>
    public class XImageView : ImageView
    {
        private bool squareImage;
        private int cornerRadius;
        private int placeholder;
        private string imageUrl;

        public XImageView(Context context) : base(context)
        {
        }

        public XImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.XImageView);
            placeholder = a.GetResourceId(Resource.Styleable.XImageView_placeholder, 0);
            squareImage = a.GetBoolean(Resource.Styleable.XImageView_square_image, false);
            cornerRadius = (int)a.GetDimension(Resource.Styleable.XImageView_cornerRadius, 0);
            a.Recycle();
        }

        /// <summary>
        /// Setting a URL starts loading at once; null or empty leaves the current image.
        /// </summary>
        public string ImageUrl
        {
            get { return imageUrl; }
            set
            {
                imageUrl = value;
                if (string.IsNullOrEmpty(value))
                    return;
                ImageLoaderDisplayOptions.CornerRadius = cornerRadius;
                ImageLoaderDisplayOptions.PlaceHolder = placeholder;
                ImageLoader.Instance.DisplayImage(value, this, ImageLoaderDisplayOptions.DefaultOption);
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // A square image measures its height with the width spec.
            base.OnMeasure(widthMeasureSpec, squareImage ? widthMeasureSpec : heightMeasureSpec);
        }
    }
}
