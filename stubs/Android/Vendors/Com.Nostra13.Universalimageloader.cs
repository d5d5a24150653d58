// Stand-in for the Universal Image Loader binding (Com.Nostra13.Universalimageloader.*): loader, configuration,
// display options, listeners and displayers.
// Types and members only; every member returns its default.
using System;
using Android.Graphics;
using Android.Views;

namespace Com.Nostra13.Universalimageloader.Core
{
	public class ImageLoader : Java.Lang.Object
	{
		/// <summary>
		/// Instance is null in this stub, so any member call on it throws NullReferenceException.
		/// Universal Image Loader returns its singleton here, and that singleton throws an
		/// IllegalStateException if DisplayImage runs before Init has been given a configuration.
		/// </summary>
		public static ImageLoader Instance => null;
		public void Init (ImageLoaderConfiguration configuration) {}
		public void DisplayImage (string uri, Android.Widget.ImageView imageView) {}
		public void DisplayImage (string uri, Android.Widget.ImageView imageView, DisplayImageOptions options) {}
		public void DisplayImage (string uri, Android.Widget.ImageView imageView, DisplayImageOptions options, Listener.IImageLoadingListener listener, Listener.IImageLoadingProgressListener progressListener) {}
		public void ClearDiskCache () {}
		public void Pause () {}
		public void Resume () {}
	}

	public sealed class ImageLoaderConfiguration : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder (Android.Content.Context context) {}
			public Builder ThreadPoolSize (int threadPoolSize) => this;
			public Builder ThreadPriority (int threadPriority) => this;
			public Builder DenyCacheImageMultipleSizesInMemory () => this;
			public Builder MemoryCache (Java.Lang.Object memoryCache) => this;
			public Builder MemoryCacheSize (int memoryCacheSize) => this;
			public Builder DiskCacheFileNameGenerator (Java.Lang.Object fileNameGenerator) => this;
			public Builder DiskCacheSize (int maxCacheSize) => this;
			public Builder TasksProcessingOrder (Assist.QueueProcessingType tasksProcessingType) => this;
			public Builder WriteDebugLogs () => this;
			/// <summary>
			/// Build gives null here, unlike the library, where it returns the configuration that
			/// Init needs.
			/// </summary>
			public ImageLoaderConfiguration Build () => null;
		}
	}

	public sealed class DisplayImageOptions : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder CacheInMemory (bool cacheInMemory) => this;
			public Builder CacheOnDisk (bool cacheOnDisk) => this;
			public Builder BitmapConfig (Bitmap.Config bitmapConfig) => this;
			public Builder ShowImageOnLoading (int imageRes) => this;
			public Builder ShowImageOnLoading (Android.Graphics.Drawables.Drawable drawable) => this;
			public Builder Displayer (Display.IBitmapDisplayer displayer) => this;
			public DisplayImageOptions Build () => null;
		}
	}
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
	public sealed class QueueProcessingType : Java.Lang.Object { public static QueueProcessingType Lifo => null; }
	public class FailReason : Java.Lang.Object { }
	public sealed class LoadedFrom : Java.Lang.Object { public static LoadedFrom Network => null; public static LoadedFrom DiscCache => null; public static LoadedFrom MemoryCache => null; }
}

namespace Com.Nostra13.Universalimageloader.Core.Listener
{
	public interface IImageLoadingListener
	{
		void OnLoadingCancelled (string p0, View p1);
		void OnLoadingComplete (string p0, View p1, Bitmap p2);
		void OnLoadingFailed (string p0, View p1, Assist.FailReason p2);
		void OnLoadingStarted (string p0, View p1);
	}

	public interface IImageLoadingProgressListener { void OnProgressUpdate (string p0, View p1, int p2, int p3); }
}

namespace Com.Nostra13.Universalimageloader.Core.Imageaware
{
	public interface IImageAware { View WrappedView { get; } bool SetImageBitmap (Bitmap p0); }
}

namespace Com.Nostra13.Universalimageloader.Core.Display
{
	public interface IBitmapDisplayer { void Display (Bitmap p0, Imageaware.IImageAware p1, Assist.LoadedFrom p2); }
	public class RoundedBitmapDisplayer : Java.Lang.Object, IBitmapDisplayer
	{
		public RoundedBitmapDisplayer (int cornerRadiusPixels) {}
		void IBitmapDisplayer.Display (Bitmap p0, Imageaware.IImageAware p1, Assist.LoadedFrom p2) {}
	}
}

namespace Com.Nostra13.Universalimageloader.Cache.Memory.Impl
{
	public class LruMemoryCache : Java.Lang.Object { public LruMemoryCache (int maxSize) {} }
}

namespace Com.Nostra13.Universalimageloader.Cache.Disc.Naming
{
	public class Md5FileNameGenerator : Java.Lang.Object { public Md5FileNameGenerator () {} }
}
