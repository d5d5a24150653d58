/*
 * Lets the user choose a courier and enter a logistics number by typing it or scanning a barcode.
 * The express field opens an ExpressesPicker filled from ViewModel.Expresses and writes the choice
 * into SelectedExpress. The scanner icon runs ScanBarcode, which shows a ZXing scanner with a
 * custom overlay that has a torch toggle, a return button and an animated scan line, and then
 * stores the scanned text in LogisticsNum.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.BindingContext;
using System;
using System.Threading.Tasks;
using ZXing.Mobile;

namespace PrivaRel.Droid.Views.Order
{
    [Activity(Label = "PostbackView")]
    public class PostbackView : BaseActivity<PostbackViewModel>
    {
        /// <summary>
        /// Tracks the torch for the flash icon; it starts false and keeps its value across scans
        /// made in the same activity.
        /// </summary>
        bool flashOn = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentWithHeader(Resource.Layout.order_postback_view, Resource.Layout.public_header);
            this.FindViewById(Resource.Id.txt_set_express).Click += (s, e) =>
            {
                // A new picker is built on each tap, so it always shows the current Expresses
                // value.
                var picker = new ExpressesPicker(this);
                picker.SetData(ViewModel.Expresses.Value);
                picker.OnExpressesSelected += (sender, arge) =>
                {
                    // The selected item is cast to the dropdown type that SelectedExpress holds.
                    ViewModel.SelectedExpress.Value = (DropdownItem<string, string>)arge.Expresses;
                };
                picker.Show();
            };
            this.FindViewById(Resource.Id.imgScanner).Click += async (s, e) =>
            {
                await this.ScanBarcode();
            };
        }

        private async Task ScanBarcode()
        {
            var scanner = new MobileBarcodeScanner();
            var customOverlay = LayoutInflater.FromContext(this).Inflate(Resource.Layout.scanner_layout, null);
            customOverlay.FindViewById(Resource.Id.img_flash).Click += (s, args) =>
            {
                // The flag is flipped before the torch toggles, and the icon glyph is chosen from
                // the new value.
                flashOn = !flashOn;
                if (flashOn)
                {
                    (s as TransparentCircleTextView).Text = "\uE66C";
                }
                else
                {
                    (s as TransparentCircleTextView).Text = "\uE66D";
                }
                scanner.ToggleTorch();
            };
            customOverlay.FindViewById(Resource.Id.img_return).Click += (s, args) =>
            {
                // Cancelling ends the awaited Scan call below.
                scanner.Cancel();
            };
            var view = customOverlay.FindViewById(Resource.Id.rect_scanning);
            // Moves the scan line from 0 down to 198 dp, converted to pixels, along the y axis
            // only.
            var translationAnimation = new TranslateAnimation(
             Dimension.Absolute, 0.0f,
             Dimension.Absolute, 0.0f,
             Dimension.Absolute, 0.0f,
             Dimension.Absolute, Utils.Dp2Px(198));
            translationAnimation.Duration = 3000;
            // A RepeatCount of -1 is Animation.INFINITE, so the line keeps sweeping every 3000 ms
            // until the overlay goes away.
            translationAnimation.RepeatCount = -1;
            view.StartAnimation(translationAnimation);
            // The overlay must be set before Scan is awaited for the scanner to use it.
            scanner.UseCustomOverlay = true;
            scanner.CustomOverlay = customOverlay;

            var result = await scanner.Scan();
            // A cancelled scan yields null, which keeps any earlier tracking number.
            if (result != null)
            {
                ViewModel.LogisticsNum.Value = result.Text;
            }
        }
    }
}
