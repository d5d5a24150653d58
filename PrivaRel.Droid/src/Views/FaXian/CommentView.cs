/*
 * Comment screen that sends either a top-level comment or a reply to another user's comment from
 * one input box. A nested key listener catches Enter in the box and picks the submit command by
 * the shared replyAuthor flag. The view model's reply callback sets that flag to false and changes
 * the hint. Each submission sets the flag back to true and restores the default hint. Tapping the
 * box or submitting scrolls the list back to its first item.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Droid.Tools;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Views.InputMethods;
using Android.Support.V7.Widget;
using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.FaXian
{
    [Activity(Label = "CommentView")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class CommentView : BaseActivity<CommentViewModel>
    {
        /// <summary>
        /// Single input box used for both new comments and replies; its hint shows which mode is
        /// active.
        /// </summary>
        private XEditText editSend;
        private MvxHeaderFooterRecyclerView mRecyclerView;
        /// <summary>
        /// Set to true when the box is tapped or a reply starts, and back to false after Enter
        /// submits.
        /// </summary>
        private bool keyBoardShow;

        protected override void OnCreate(Bundle bundle)
        {
            
            base.OnCreate(bundle);
            this.SetContentWithHeader(Resource.Layout.view_comment, Resource.Layout.layout_header);
            mRecyclerView = this.FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.comment_recyclerview);
            editSend = this.FindViewById<XEditText>(Resource.Id.editSend);
            // Catches Enter so a comment is submitted from the keyboard.
            editSend.SetOnKeyListener(new MyEditKeyListener(this));

            editSend.Click += EditSend_Click;
            AutoShowHindInput(editSend, this);

            // Called by the view model when a comment is chosen for reply; comments with IsSelf
            // set are ignored, so nothing happens for one's own comments.
            ViewModel.PopReplyCommentKeyBoard = (item) =>
            {
                if (!item.IsSelf)
                {
                    keyBoardShow = true;
                    editSend.Focusable = true;
                    editSend.FocusableInTouchMode = true;
                    editSend.RequestFocus();
                    editSend.Hint = "回复 " + item.Author.NickName + ":";
                    // Makes the next Enter run SubmitCommentToCommentCommand instead of
                    // SubmitCommentCommand.
                    replyAuthor = false;
                    ((InputMethodManager)editSend.Context.GetSystemService(Service.InputMethodService)).ShowSoftInput(editSend, 0);
                }
            };
            isDispatchTouchByBase = false;
        } 
        /// <summary>
        /// True means Enter posts a top-level comment; false means it replies to the comment chosen
        /// in PopReplyCommentKeyBoard.
        /// </summary>
        bool replyAuthor = true;
        void EditSend_Click (object sender, EventArgs e)
        {
            keyBoardShow = true;
            ((mRecyclerView.GetLayoutManager() as LinearLayoutManager))
                       .ScrollToPosition(0);

        }

        /// <summary>
        /// Nested so it can reach the activity's private fields; derives from Java.Lang.Object
        /// because it implements a Java listener interface.
        /// </summary>
        public class MyEditKeyListener : Java.Lang.Object, View.IOnKeyListener
        {
            CommentView parent;
            public MyEditKeyListener(CommentView p)
            {
                parent = p;
            }
            public bool OnKey(View v, Keycode keyCode, KeyEvent e)
            {
                // Only the key-down Enter is handled; returning true consumes it, so no line break
                // reaches the text box, while every other key falls through with false.
                if (keyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                {
                    if (parent.replyAuthor)
                    {
                        parent.ViewModel.SubmitCommentCommand?.Execute();
                    }
                    else
                    {
                        parent.ViewModel.SubmitCommentToCommentCommand?.Execute();
                    }

                    ((parent.mRecyclerView.GetLayoutManager() as LinearLayoutManager))
                    .ScrollToPositionWithOffset(0,0);

                    // Reset to top-level mode after each send, so a reply applies to a single
                    // submission.
                    parent.replyAuthor = true;
                    parent.editSend.Hint = parent.Resources.GetString(Resource.String.comment_hint);
                    BaseActivity.AutoShowHindInput(parent.editSend, parent);
                    parent.keyBoardShow = false;
                    

                    return true;
                }

                return false;
            }
        }
    }
}
