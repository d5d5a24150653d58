/*
 * Runs a card.io card scan and returns the recognised card number. Scan stores the caller's
 * delegate in a field and launches CardIOActivity through the MvvmCross task base. When the result
 * intent comes back, ProcessMvxIntentResult reads the card number and invokes that stored
 * delegate. ScanAsync wraps the same flow in a Task.
 */
using System;
using MvvmCross.Platform.Droid.Platform;
using Android.App;
using Android.Content;
using System.Threading.Tasks;
using MvvmCross.Platform.Droid.Views;
using PrivaRel.Droid.Tools;
using PrivaRel.Core.Services;

namespace PrivaRel.Droid.Services
{
    public class CardIoService : MvxAndroidTask, ICardIoService
    {
        /// <summary>
        /// This is the request code passed with the scan intent.
        /// </summary>
        int MY_SCAN_REQUEST_CODE = 100;
        /// <summary>
        /// Only one pending delegate is held. A second Scan before the first result replaces it,
        /// and the first caller is never notified.
        /// </summary>
        Action<string> Callback;
        public void Scan(Action<string> callback)
        {
            Callback = callback;
            Intent scanIntent = new Intent(Utils.CurrentTopActivity, typeof(IO.Card.Payment.CardIOActivity));

            // These extras configure the scan. They skip the confirmation and manual-entry
            // screens, hide the logo, and ask only for the number (no expiry, CVV, postal code or
            // cardholder name). They allow the camera and set the UI language to Chinese.
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraSuppressConfirmation, true);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraSuppressManual, true);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraHideLogo, true);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraRequireExpiry, false);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraRequireCvv, false);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraRequirePostalCode, false);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraRequireCardholderName, false);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraNoCamera, false);
            scanIntent.PutExtra(IO.Card.Payment.CardIOActivity.ExtraLanguageOrLocale, "zh");

            StartActivityForResult(MY_SCAN_REQUEST_CODE, scanIntent);
        }

        protected override void ProcessMvxIntentResult(MvxIntentResultEventArgs result)
        {
            // A missing intent or missing scan extra is reported as null. This covers a cancelled
            // scan.
            if (result.Data != null && result.Data.HasExtra(IO.Card.Payment.CardIOActivity.ExtraScanResult))
            {
                var scanResult = result.Data.GetParcelableExtra(IO.Card.Payment.CardIOActivity.ExtraScanResult) as IO.Card.Payment.CreditCard;
                Callback?.Invoke(scanResult.CardNumber);
            }
            else
            {
                Callback?.Invoke(null);
            }
        }

        public Task<string> ScanAsync()
        {
            TaskCompletionSource<string> tcs = new TaskCompletionSource<string>();
            // TrySetResult is used so that a second invocation of the delegate does not throw on
            // an already completed task.
            this.Scan(r => { tcs.TrySetResult(r); });
            return tcs.Task;
        }
    }
}
