/*
 * Shows a product's title, price and image in a dialog and asks the user to confirm or cancel. The
 * caller's callback receives true from the OK button and false from the cancel button, and the
 * dialog dismisses itself after either. Before the views are filled, the window is widened to the
 * display width and centered.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using Android.Views;
using Android.Widget;
using ZXing.Mobile;

namespace PrivaRel.Droid
{
	public class TaokoulingDialog : Dialog
	{
	    private Context con;
        private ProductModel product;
        private Action<bool> onOkAction;
        private bool isCancel = false;

	    public TaokoulingDialog(Context context,ProductModel product, Action<bool> onResult) : base(context,Resource.Style.TransDlg)
        {
            this.con = context;
            this.product = product;
            this.onOkAction = onResult;
        }

		protected override void OnCreate (Bundle bundle)
		{
		    base.OnCreate (bundle);

            SetContentView (Resource.Layout.DownLoad);
			InitValues ();

		    var titleName = FindViewById<TextView>(Resource.Id.titlename);
		    var title = FindViewById<TextView>(Resource.Id.title);
            var cancel = FindViewById<TextView>(Resource.Id.cancelText);
            var cancelButton = FindViewById<Button>(Resource.Id.cancel);
            var okButton = FindViewById<Button>(Resource.Id.ok);
            var image = FindViewById<ImageView>(Resource.Id.image);

	        cancelButton.Click += (s,e) =>
	        {
	            onOkAction?.Invoke(false);
	            Dismiss();
	        };

            okButton.Click += (s, e) =>
            {
                onOkAction?.Invoke(true);
                Dismiss();
            };

			title.Text = product.Title;
            // Formats the price to two decimals with group separators; for example, 1234.5 gives
            // "¥1,234.50" under an en-US culture.
            cancel.Text = "¥" + string.Format("{0:N2}", product.Price);
			ImageLoader.Instance.DisplayImage (product.Image, image);
		}

		private void InitValues(){
			// The window attributes are read, changed and assigned back, because the new width and
			// gravity only take effect when they are reassigned.
			Window window = Window;
			WindowManagerLayoutParams lp = window.Attributes;
			lp.Width = (int)Utils.DisplayPxWidth();
			lp.Gravity = GravityFlags.Center;
			window.Attributes = lp;
		}
	}
}
