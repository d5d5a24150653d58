/*
 * Defines how a list item's layout is chosen in two steps, from item to view type and then from
 * view type to layout id. The generic base casts untyped items to the item class before asking the
 * subclass for the type.
 */
namespace Cynovio.MvvmCross.Droid.Views.ListView.ItemTemplates
{
    /// <summary>
    /// 按列表项选布局：先由 SelectItemViewType 得到类型，再由 GetItemLayoutId 得到该类型的布局。
    /// GetViewTypeCount 必须等于 SelectItemViewType 可能返回的类型数。
    /// </summary>
    public interface IMvxTemplateSelector
    {
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
        int GetViewTypeCount();
    }

    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector
        where TItem : class
    {
        public int GetItemViewType(object forItemObject)
        {
            // The cast throws InvalidCastException for an item of another class; a null item is
            // passed on as null.
            return SelectItemViewType((TItem)forItemObject);
        }

        public abstract int GetItemLayoutId(int fromViewType);

        public abstract int GetViewTypeCount();

        protected abstract int SelectItemViewType(TItem forItemObject);
    }
}
