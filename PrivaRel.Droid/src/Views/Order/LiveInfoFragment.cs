/*
 * Shows one tab page of live information: a live ID field, a URL field and three screenshot
 * images. Init collects the views, runs a lock handler once at once and again on each change of
 * SubmitButton.Visibility. The handler disables both text fields and hides three icons whenever
 * the submit button is hidden. Tapping one of the three value images opens an image preview of all
 * three URLs starting at the tapped one, but only while the submit button is hidden.
 */
using Android.OS;
using Android.Views;
using System;
using System.Collections.Generic;
using MvvmCross.Droid.Support.V4;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Platform.Core;
using PrivaRel.Droid.Controls;
using MvvmCross.FieldBinding;
using Android.Widget;
using Android.Content;
using Android.Runtime;
using PrivaRel.Core.Models;
using Java.Util;

namespace PrivaRel.Droid.Views.Order
{
    [Register("privarel.droid.views.order.LiveInfoFragment")]
    public class LiveInfoFragment : BaseFragment
    {
        /// <summary>
        /// Hides the base member with new and reads the binding DataContext; it is null when that
        /// is not a LiveInfoEditViewModel.
        /// </summary>
        public new LiveInfoEditViewModel FocusVM
        {
            get { return ((IMvxDataConsumer)BindingContext).DataContext as LiveInfoEditViewModel; }
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.order_liveinfoedit_content;
        }

        protected override void Init()
        {
            var etxtlive = (EditText)FindViewById(Resource.Id.txt_go_live_id);
            var etxiUrl = (EditText)FindViewById(Resource.Id.txt_url);
            var imglive = (ImageView)FindViewById(Resource.Id.img_go_live_id);
            var imgfens = (ImageView)FindViewById(Resource.Id.img_fan_questions);
            var imgbaobei = (ImageView)FindViewById(Resource.Id.img_baobei);
            var imgViewCount = (XImageView)FindViewById(Resource.Id.img_view_count);
            var imgFansQuestion = (XImageView)FindViewById(Resource.Id.img_fan_questions_value);
            var imgGoods = (XImageView)FindViewById(Resource.Id.img_baobei_value);
            EventHandler handler = delegate
            {
                // While the submit button is visible, nothing is changed; the handler never
                // re-enables the fields, so once they are locked they stay locked.
                if (FocusVM.SubmitButton.Visibility.Value)
                {
                    return;
                }
                etxiUrl.Enabled = false;
                etxtlive.Enabled = false;
                imgfens.Visibility = ViewStates.Gone;
                imglive.Visibility = ViewStates.Gone;
                imgbaobei.Visibility = ViewStates.Gone;
            };
            // Running the handler right away applies the lock when the view model is already in
            // the hidden-button state before any change event.
            handler(this, null);
            FocusVM.SubmitButton.Visibility.Changed += handler;
            // Indexes 0, 1 and 2 match the order in which ShowImg fills its URL list.
            imgViewCount.Click += (s, e) => ShowImg(0);
            imgFansQuestion.Click += (s, e) => ShowImg(1);
            imgGoods.Click += (s, e) => ShowImg(2);
        }

        private void ShowImg(int index)
        {
            if (FocusVM.SubmitButton.Visibility.Value)
            {
                return;
            }
            // The list order is view count, fans question and goods, so default_index 2 opens the
            // goods image.
            var ls = new List<string>();
            ls.Add(FocusVM.ViewCountImg.Url.Value);
            ls.Add(FocusVM.FansQuestionImg.Url.Value);
            ls.Add(FocusVM.GoodsImg.Url.Value);
            var intent = new Intent();
            intent.SetClass(Activity, typeof(PrivaRel.Droid.Views.Components.ImagePreview));
            intent.PutExtra("can_save", false);
            intent.PutStringArrayListExtra("preview_list", ls);
            intent.PutExtra("default_index", index);
            StartActivity(intent);
        }
    }
}
