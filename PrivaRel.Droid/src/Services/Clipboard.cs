/*
 * Reads and writes plain text on the system clipboard, fetching the ClipboardManager from the
 * application context on each access.
 */
using Android.App;
using Android.Content;
using PrivaRel.Core.Services;

namespace PrivaRel.Droid.Services {
    public class Clipboard : IClipboard {
        private ClipboardManager Manager => (ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService);

        public void SetText(string content) {
            Manager.PrimaryClip = ClipData.NewPlainText("text", content);
        }

        public string GetText() {
            var clip = Manager.PrimaryClip;
            // Returns null when there is no clip or it holds no items; only the first item's text
            // is read.
            return clip != null && clip.ItemCount > 0 ? clip.GetItemAt(0).Text : null;
        }
    }
}
