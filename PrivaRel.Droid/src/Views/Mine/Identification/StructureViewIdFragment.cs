/*
 * Shows identity cards from IdentityAuthViewModel as swipeable pages. Each time the Cards value
 * changes, the handler set up in Init builds a new MPagerAdapter over the new collection and sets
 * it on the pager. Each page gets its own binding context and a ViewHolder that takes the card as
 * its data context. The holder restyles the request button when the card's Status changes. It also
 * gives the card callbacks that open dialogs for rights and requirements.
 */
using System;
using Newtonsoft.Json;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platform.Core;
using PrivaRel.Core.ViewModels.Mine;
using Android.Widget;
using Android.Support.V4.View;

using PrivaRel.Core.Models;
using System.Collections.Generic;
using Android.Text;
using Android.Content;

using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Core.ViewModels;

using System.Collections;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Binding;
using MvvmCross.Binding.ExtensionMethods;
using Android.Text.Method;
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Register("privarel.droid.views.mine.identification.StructureViewIdFragment")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class StructureViewIdFragment : BaseFragment
    {
        private ViewPager mMainViewPager;

        protected override int GetLayoutId()
        {
            return Resource.Layout.structure_view_layout;
        }

        protected override void Init()
        {                   
            mMainViewPager = (ViewPager)FindViewById(Resource.Id.main_viewPager);
            // Leaves a 25 dp gap between neighbouring cards.
            mMainViewPager.PageMargin = Utils.Dp2Px(25);
            // Keeps up to four cards on each side alive so swiping back does not inflate them
            // again.
            mMainViewPager.OffscreenPageLimit = 4;
            VM.Cards.Changed += (s, e) =>
            {
                // The adapter is replaced, not updated, so all pages are rebuilt from the new
                // value.
                mMainViewPager.Adapter = new MPagerAdapter(this, VM.Cards.Value, (IMvxAndroidBindingContext)BindingContext);
            };
        } 

        public IdentityAuthViewModel VM
        {
            get
            {
                // Null when the fragment's view model is another type.
                return ViewModel as IdentityAuthViewModel;
            }
        }

        private class MPagerAdapter : PagerAdapter
        {
            private IMvxAndroidBindingContext bindingContext;
            private System.Collections.IEnumerable _itemsSource;
            private StructureViewIdFragment parent;
            public MPagerAdapter(StructureViewIdFragment p, System.Collections.IEnumerable vl, IMvxAndroidBindingContext bc)
            {
                bindingContext = bc;
                parent = p;
                _itemsSource = vl;
            }

            public override int Count
            {
                // Counted by enumerating the source, so each call walks the whole collection.
                get { return _itemsSource.Count(); }
            }


            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                // InstantiateItem returns the page view itself as the key object, so a page
                // matches only its own view.
                return view == objectValue;
            }

            /// <summary>
            /// Removes the view InstantiateItem added, when the pager drops that page.
            /// </summary>
            public override void DestroyItem(View container, int position, Java.Lang.Object objectValue)
            {
                ((ViewGroup)container).RemoveView((View)objectValue);
            }


            public override Java.Lang.Object InstantiateItem(View container, int position)
            {
                ViewHolder holder = null;
                // Each page gets its own binding context, so each card binds separately while
                // sharing the fragment's inflater holder.
                MvxAndroidBindingContext context = new MvxAndroidBindingContext(parent.Activity, bindingContext.LayoutInflaterHolder);
                View view = context.BindingInflate(Resource.Layout.structure_view_layout_item, (ViewGroup)container, false);
                // holder was just set to null, so a new ViewHolder is made for every page.
                if (holder == null)
                {
                    holder = new ViewHolder(parent, view, context);
                } 
                    
                // Set before AddView, so the bindings are already filled when the page is shown.
                holder.DataContext = _itemsSource.ElementAt(position);
                ((ViewPager)container).AddView(view);
                return view;
            }
        }

       

        /// <summary>
        /// Owns one page's binding context and wires the card's callbacks and button styling.
        /// </summary>
        private class ViewHolder :Java.Lang.Object,IMvxBindingContextOwner
        {
            private StructureViewIdFragment parent;
            private View view;
            private readonly IMvxBindingContext _bindingContext;
            int type;
            int imgId;
            public ViewHolder(StructureViewIdFragment p, View view,  IMvxAndroidBindingContext context)
            {
                this.view = view;
                // Storing the holder on the view keeps it referenced as long as the page view
                // exists.
                this.view.Tag = this;
                parent = p;
                _bindingContext = context;
            }

            public IMvxBindingContext BindingContext
            {
                get {
                    return _bindingContext;
                }

                set
                {
                    // Each page's context is fixed when the holder is constructed.
                    throw new NotImplementedException ("BindingContext is readonly in the list item");
                }
            }
            public object DataContext
            {
                set
                {
                    // The value must be a TalentCardModel; the as casts below yield null for any
                    // other type.
                    _bindingContext.DataContext = value;
                    (value as TalentCardModel).Status.Changed +=  (s,e)=> { ChangedBtnStyle(value); };
                    // ChangedBtnStyle runs once now for the current status, and again on each
                    // later Status change through the handler above.
                    ChangedBtnStyle (value);
                    var text=view.FindViewById<TextView>(Resource.Id.description1);
                    // Lets a long description scroll inside its text view.
                    text.MovementMethod =ScrollingMovementMethod.Instance;
                    ((View)view.FindViewById<ImageView>(Resource.Id.img)).SetBackgroundResource(imgId);


                    (value as TalentCardModel).ShowRights = (item) =>
                    {
                        // Both callbacks open a dialog with a close button, bound to this page's
                        // context so the dialog content sees the same card.
                        var dialog = new WithCloseBtnDialog(parent.Activity, Resource.Drawable.item_identity_auth_content1, this.BindingContext as IMvxAndroidBindingContext, true);
                        dialog.Show();
                    };
                    (value as TalentCardModel).ShowRequirements = (item) =>
                    {
                        var dialog = new WithCloseBtnDialog(parent.Activity, Resource.Layout.item_identity_auth_content2, (IMvxAndroidBindingContext)this.BindingContext, false);
                        dialog.Show();
                    };

                }
                get { return _bindingContext.DataContext; }
            }

            void ChangedBtnStyle(object value)
            {               
                // Only the 审核通过 status restyles the button; any other status leaves it as it is.
                if ((value as TalentCardModel).Status.Value == EnumCheckStatus.审核通过)
                { 
                    // Runs 500 ms later on the looper of the calling thread, then disables the
                    // request button and greys its background and text.
                    new Handler().PostDelayed(delegate {
                        var bt = view.FindViewById<XButton>(Resource.Id.btReqeust);
                        bt.Enabled = false;
                        bt.SetBackgroundResource(Resource.Drawable.corner_grey_btn);
                        bt.SetTextColor(Utils.GetColor(Resource.Color.grey));

                    }, 500);
                }
            }

         
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Clears the page's bindings so the card's property changes stop updating this
                    // view.
                    _bindingContext.ClearAllBindings();
                }

                base.Dispose(disposing);
            }



        }
    }
}
