// Stand-in for three small view/activity bindings: PhotoView (UK.CO.Senab.Photoview), Makeramen RoundedImageView
// (MakeramenRoundedImageView) and card.io (IO.Card.Payment).
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace UK.CO.Senab.Photoview
{
	public class PhotoView : Android.Widget.ImageView
	{
		public PhotoView (Context context) : base (context) {}
		/// <summary>
		/// Does nothing in this stub, unlike PhotoView, where it turns pinch and double-tap zooming
		/// on or off.
		/// </summary>
		public void SetZoomable (bool zoomable) {}
		/// <summary>
		/// Handlers are dropped and never called here, unlike PhotoView, which raises this when the
		/// image is tapped.
		/// </summary>
		public event EventHandler<PhotoViewAttacher.ViewTapEventArgs> ViewTap { add {} remove {} }
	}

	public class PhotoViewAttacher : Java.Lang.Object
	{
		public class ViewTapEventArgs : EventArgs { }
	}
}

namespace MakeramenRoundedImageView
{
	public class RoundedImageView : Android.Widget.ImageView
	{
		public RoundedImageView (Context p0) : base (p0) {}
		public RoundedImageView (Context p0, IAttributeSet p1) : base (p0, p1) {}
		public RoundedImageView (Context p0, IAttributeSet p1, int p2) : base (p0, p1, p2) {}
		protected RoundedImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Card.Payment
{
	public class CardIOActivity : Android.App.Activity
	{
		public const string ExtraSuppressConfirmation = "io.card.payment.suppressConfirmation";
		public const string ExtraSuppressManual = "io.card.payment.suppressManual";
		public const string ExtraHideLogo = "io.card.payment.hideLogo";
		public const string ExtraRequireExpiry = "io.card.payment.requireExpiry";
		public const string ExtraRequireCvv = "io.card.payment.requireCVV";
		public const string ExtraRequirePostalCode = "io.card.payment.requirePostalCode";
		public const string ExtraRequireCardholderName = "io.card.payment.requireCardholderName";
		public const string ExtraNoCamera = "io.card.payment.noCamera";
		public const string ExtraLanguageOrLocale = "io.card.payment.languageOrLocale";
		public const string ExtraScanResult = "io.card.payment.scanResult";
	}

	public class CreditCard : Java.Lang.Object { public string CardNumber; }
}
