/*
 * Supplies a custom title bar for the chat page of the Mobileim SDK by overriding
 * GetCustomTitleView. It inflates the chatting_title layout, sets a fixed title and a fixed
 * back-view text, and finishes the hosting activity when the back view is tapped.
 */
using System;
using Com.Alibaba.Mobileim.Aop.Custom;
using Android.Support.V4.App;
using Com.Alibaba.Mobileim.Conversation;
using Com.Alibaba.Mobileim.Aop;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Com.Alibaba.Mobileim;
using PrivaRel.Droid.Tools;
using Android.Webkit;
using Android.Net;

namespace PrivaRel.Droid.Controls
{
    public class ChattingPageUICustom : IMChattingPageUI
    {
        String TAG = "ConversationListUICustomSample";


        public ChattingPageUICustom(IPointcut pointcut) : base(pointcut)
        {
        }

        public override View GetCustomTitleView(Fragment fragment, Context context, LayoutInflater inflater, YWConversation p3)
        {
            // A throwaway RelativeLayout is passed as the parent with attachToRoot false, so the
            // inflated root gets layout params without being attached to it.
            var rootView = (RelativeLayout)inflater.Inflate(Resource.Layout.chatting_title, new RelativeLayout(context), false);
            var tvTitle = rootView.FindViewById<TextView>(Resource.Id.tv_titlebar_title);
            var backimage = rootView.FindViewById<XTextView>(Resource.Id.tv_titlebar_back);
            var moreimage = rootView.FindViewById<XTextView>(Resource.Id.tv_titlebar_more);

            tvTitle.Text = "联系客服";
            backimage.Text = "\xe602";
            backimage.SetTextColor(Color.ParseColor("#222222"));
            backimage.Click+= (s, e) =>
            {
                fragment.Activity.Finish();
            };          
            return rootView;
        }

    }
}
