/*
 * Builds an MvxListView whose adapter chooses each row's layout through a template selector, which
 * is created by reflection from a type name in the layout attributes. The list is kept anchored to
 * the bottom. The selector and adapter are created in the constructor-chain arguments, so they
 * exist before the base constructor runs. When the attribute is missing or the name does not
 * resolve, the selector is null and the adapter falls back to one view type and the base template.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using Cynovio.MvvmCross.Droid.Views.ListView.ItemTemplates;

namespace Cynovio.MvvmCross.Droid.Views.ListView
{
    /// <summary>
    /// 聊天列表：每条消息的布局由 MvxItemTemplateSelector 属性给出的选择器（类型全名）决定，
    /// 列表从底部排起，新消息到来时滚到最后一条。
    /// </summary>
    public class ChatListView : MvxListView
    {
        public ChatListView(Context context, IAttributeSet attrs)
            : this(context, attrs, new TemplateSelectorAdapter(context, CreateSelector(context, attrs)))
        {
        }

        private ChatListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs, adapter)
        {
            StackFromBottom = true;
            // StackFromBottom fills rows from the bottom edge up, and AlwaysScroll scrolls to the
            // last row whenever the data changes.
            TranscriptMode = TranscriptMode.AlwaysScroll;
        }

        private static IMvxTemplateSelector CreateSelector(Context context, IAttributeSet attrs)
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MvxHeaderFooterListView);
            var typeName = typedArray.GetString(Resource.Styleable.MvxHeaderFooterListView_MvxItemTemplateSelector);
            typedArray.Recycle();
            // Type.GetType needs an assembly-qualified name unless the type lives in the calling
            // assembly or mscorlib; an unresolved name gives null, and then there is no selector.
            var type = string.IsNullOrEmpty(typeName) ? null : Type.GetType(typeName);
            // The type needs a public parameterless constructor and must implement
            // IMvxTemplateSelector, otherwise creation or the cast throws.
            return type == null ? null : (IMvxTemplateSelector)Activator.CreateInstance(type);
        }

        /// <summary>
        /// 有选择器时按类型取布局，否则用 MvxItemTemplate。
        /// </summary>
        private class TemplateSelectorAdapter : MvxAdapter
        {
            private readonly IMvxTemplateSelector selector;

            public TemplateSelectorAdapter(Context context, IMvxTemplateSelector selector)
                : base(context, MvxAndroidBindingContextHelpers.Current())
            {
                this.selector = selector;
            }

            public override int ViewTypeCount
            {
                // Android sizes its recycled-view pools by this count, so every value
                // GetItemViewType returns must be below it.
                get { return selector == null ? 1 : selector.GetViewTypeCount(); }
            }

            public override int GetItemViewType(int position)
            {
                return selector == null ? 0 : selector.GetItemViewType(GetRawItem(position));
            }

            protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
            {
                if (selector != null)
                    templateId = selector.GetItemLayoutId(selector.GetItemViewType(dataContext));
                return base.GetBindableView(convertView, dataContext, parent, templateId);
            }
        }
    }
}
