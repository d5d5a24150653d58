/*
 * Full-width centred dialog that shows either a one-button alert or a two-button confirmation,
 * depending on which constructor built it. Each constructor stores its own config and nulls the
 * other, so OnCreate fills the shared dialog_exit layout from whichever config is set and hides
 * the controls of the other mode. The isCancelable flag controls cancelling by the back key and by
 * an outside touch.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;
using Android.Text;


using PrivaRel.Core.ViewModels;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Droid
{
    public class UpDateDialog : Dialog
    {
        private Context con;
        private ConfirmUpdateConfig confirmConfig;
        private AlertUpdateConfig alertConfig;
        private bool isCancel;

        /// <summary>
        /// Alert mode; with the default of false the dialog can be closed only through its button.
        /// </summary>
        public UpDateDialog(Context context,AlertUpdateConfig config,bool isCancelable=false) : base(context,Resource.Style.custom_dialog)
        {
            con = context;
            this.alertConfig = config;
            this.confirmConfig = null;
            this.isCancel = isCancelable;
        }

        public UpDateDialog(Context context, ConfirmUpdateConfig config, bool isCancelable = false) : base(context, Resource.Style.custom_dialog)
        {
            con = context;
            this.confirmConfig = config;
            this.alertConfig = null;
             this.isCancel = isCancelable;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.dialog_exit);

            // Runs after SetContentView; it widens the window to the display width in pixels and
            // centres it.
            InitValues();

            TextView title = (TextView)FindViewById(Resource.Id.dialog_title);
            Controls.XTextView tip = (Controls.XTextView)FindViewById(Resource.Id.dialog_tip);

            TextView rightcancle = (TextView)FindViewById(Resource.Id.dialog_exit_right_tv);
            LinearLayout alert = (LinearLayout)FindViewById(Resource.Id.dialog_one);
            TextView cancle = (TextView)FindViewById(Resource.Id.dialog_exit_cancle_tv);
            TextView exit = (TextView)FindViewById(Resource.Id.dialog_exit_conv_tv);


            // Back-key cancel and touching outside both follow the caller's flag.
            this.SetCancelable(isCancel);
            this.SetCanceledOnTouchOutside(isCancel);

            if(alertConfig != null)
            {
                title.Text = alertConfig.Title;
                tip.Text = alertConfig.Message;
                tip.Span = this.alertConfig.MessageSpan;
                rightcancle.Text = alertConfig.OkText;

                // OnOk runs before Dismiss; a null OnOk only closes the dialog.
                rightcancle.Click += delegate
                {
                    alertConfig.OnOk?.Invoke();
                    Dismiss();
                };
                // dialog_one holds the two-button row, which alert mode hides.
                alert.Visibility = ViewStates.Gone;
            }
            if (confirmConfig != null)
            {
                title.Text = confirmConfig.Title;
                tip.Text = confirmConfig.Message;
                tip.Span = this.confirmConfig.MessageSpan;
                exit.Text = confirmConfig.OkText;
                cancle.Text = confirmConfig.CancelText;


                exit.Click += delegate
                {
                    // Always passes true; the cancel button only dismisses and never calls
                    // OnConfirm, so callers get no callback on cancel.
                    confirmConfig.OnConfirm?.Invoke(true);
                    Dismiss();
                };

                cancle.Click += delegate
                {
                    Dismiss();
                };
                // The single right-hand button belongs to alert mode and is hidden here.
                rightcancle.Visibility = ViewStates.Gone;
            }


        }

        private void InitValues()
        {
            Window window = this.Window;
            WindowManagerLayoutParams wl = window.Attributes;
            wl.Width = (int)Utils.DisplayPxWidth();
            wl.Gravity = GravityFlags.Center;
            window.Attributes = wl;
        }
    }
}
