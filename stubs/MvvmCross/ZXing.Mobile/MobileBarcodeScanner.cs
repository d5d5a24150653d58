// Stands in for ZXing.Net.Mobile's ZXing.Mobile.MobileBarcodeScanner (the platform's camera scanner). There is
// no camera here: Scan comes back with no result, as when the user cancels.
using System.Threading.Tasks;
using ZXing;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public string TopText { get; set; }
        public string BottomText { get; set; }
        public string CancelButtonText { get; set; }
        public string FlashButtonText { get; set; }
        public bool UseCustomOverlay { get; set; }
        public object CustomOverlay { get; set; }

        public void ToggleTorch()
        {
        }

        public void Cancel()
        {
        }

        public Task<Result> Scan()
        {
            return Task.FromResult<Result>(null);
        }
    }
}
