/*
 * A paged article chooser that Init configures with a user id, a selection limit and a replace
 * flag. The values are kept internal for other code in the assembly, and only the non-replace mode
 * changes the header's right button text.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Components
{
    public class ArticleChooserViewModel : PagerViewModel<ArticleListItemModel>
    {
        internal int SelectableCount { get; private set; }

        internal long UserId { get; private set; }

        internal bool FromReplace { get; private set; }

        public MvvmCross.Core.ViewModels.MvxAsyncCommand SubmitCommand { get; set; }

        public void Init(long userId, int selectableCount, bool fromReplace)
        {
            UserId = userId;
            SelectableCount = selectableCount;
            FromReplace = fromReplace;
            // Replace mode leaves the right button's text as it was.
            if (!fromReplace)
            {
                Header.RightButton.Text.Value = "保存";
            }
        }
    }
}
