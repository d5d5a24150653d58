// Stand-in for the Qupai video SDK bindings (Com.Duanqu.Qupai.*) and its maker's UI binding (Com.Cynovio.Qupaiui).
// Types and members only; every member returns its default.
using System;
using Android.App;
using Android.Content;

namespace Com.Duanqu.Qupai.Engine.Session
{
	public class ProjectOptions : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder SetVideoSize (int width, int height) => this;
			public Builder SetVideoFrameRate (int frameRate) => this;
			public Builder SetDurationRange (float min, float max) => this;
			/// <summary>
			/// Get gives null here, while the Qupai SDK's builder returns options that carry the
			/// size, frame rate and duration set above.
			/// </summary>
			public ProjectOptions Get () => null;
		}
	}

	public class MovieExportOptions : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder SetVideoBitrate (int bitrate) => this;
			public Builder ConfigureMuxer (string key, string value) => this;
			public MovieExportOptions Build () => null;
		}
	}

	public class ThumbnailExportOptions : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder SetCount (int count) => this;
			public ThumbnailExportOptions Get () => null;
		}
	}

	public class VideoSessionCreateInfo : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder SetCameraFacing (int facing) => this;
			public Builder SetBeautyProgress (int progress) => this;
			public Builder SetBeautySkinOn (bool on) => this;
			public Builder SetMovieExportOptions (MovieExportOptions options) => this;
			public Builder SetThumbnailExportOptions (ThumbnailExportOptions options) => this;
			public VideoSessionCreateInfo Build () => null;
		}
	}
}

namespace Com.Duanqu.Qupai.Stage.Android
{
	public class BitmapLoader : Java.Lang.Object { public BitmapLoader (Context context) {} }

	public class StageHost : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder AddBitmapResolver (BitmapLoader resolver) => this;
			public StageHost Get () => null;
		}
	}
}

namespace Com.Duanqu.Qupai.Frontend.Android
{
	public class RenderTask : Java.Lang.Object
	{
		public RenderTask (Com.Duanqu.Qupai.Stage.Android.StageHost host) {}
		public void SetContent (string content, string baseUrl, string basePath) {}
		public void SetOutputURL (string url) {}
	}
}

namespace Com.Duanqu.Qupai.Render
{
	public class RenderTaskManager : Java.Lang.Object
	{
		public RenderTaskManager () {}
		public void AddTask (Com.Duanqu.Qupai.Frontend.Android.RenderTask task, int start, int count) {}
		public void SetOnRenderTaskListener (IOnRenderTaskListener listener) {}
		/// <summary>
		/// Start does nothing here, so no render listener method is ever called. In the SDK, Start
		/// runs the added tasks and reports progress, completion or errors through the listener.
		/// </summary>
		public void Start () {}
		public void Stop () {}
		public interface IOnRenderTaskListener { void OnRenderTaskCompletion (long p0); void OnRenderTaskError (int p0); void OnRenderTaskProgress (int p0); }
	}
}

namespace Com.Cynovio.Qupaiui
{
	public class QupaiServiceFix : Java.Lang.Object
	{
		public static QupaiServiceFix Instance => null;
		public void InitQupaiService (Context context) {}
		public void InitRecord (Com.Duanqu.Qupai.Engine.Session.ProjectOptions projectOptions, Com.Duanqu.Qupai.Engine.Session.VideoSessionCreateInfo createInfo) {}
		public void AddMusic (int index, string name, string path) {}
		public void InitAuth (Context context, string appKey, string appSecret, string space) {}
		public void ShowRecordPageWithAuth (Activity activity) {}
	}
}

namespace Com.Cynovio.Qupaiui.Utils
{
	public class Constant : Java.Lang.Object { public static string Space => null; }
	public class FileUtils : Java.Lang.Object { public static string GetPath (Context context, Android.Net.Uri uri) => null; }
	public class MediaFile : Java.Lang.Object { public static bool IsImageFileType (string path) => false; }
}
