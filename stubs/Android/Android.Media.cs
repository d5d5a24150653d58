// Stand-in for Mono.Android's Android.Media namespace (audio manager, media metadata).
// Types and members only; every member returns its default.

namespace Android.Media
{
	public class AudioManager : Java.Lang.Object
	{
		/// <summary>
		/// Always returns 0, which on Android means focus was refused; the real call can grant it.
		/// </summary>
		public AudioFocusRequest RequestAudioFocus (IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint) => 0;
		public void SetStreamMute (Stream streamType, bool state) {}
		public interface IOnAudioFocusChangeListener { }
	}

	public enum AudioFocus { Gain = 1 }
	public enum AudioFocusRequest { }
	public enum Stream { Music = 3 }
	public enum MediaInfo { VideoRenderingStart = 3, BufferingStart = 701, BufferingEnd = 702 }

	public class MediaMetadataRetriever : Java.Lang.Object
	{
		public MediaMetadataRetriever () {}
		public void SetDataSource (string path) {}
		public string ExtractMetadata (MetadataKey keyCode) => null;
		public void Release () {}
	}

	public enum MetadataKey { Duration = 9, VideoWidth = 18, VideoHeight = 19, VideoRotation = 24 }
}
