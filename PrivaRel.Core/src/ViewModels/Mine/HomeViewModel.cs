/*
 * Holds the bindable state for one user's profile page, which pages that user's
 * ArticleListItemModel entries through PagerViewModel. The fields cover the header (avatar,
 * nickname, score, grade, level), the follow and fan counts, article counts per category, and the
 * follow button. The commands and the share component have public setters and are not assigned in
 * this class. Init is the only method: it records which user is shown and derives the two
 * ownership flags from that id.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Mine
{
    /// <summary>
    /// 粉丝主页
    /// </summary>
    public class HomeViewModel : PagerViewModel<ArticleListItemModel>
    {
        public INC<string> Avatar = new NCString();
        public INC<string> AvatarBg = new NCString();
        public INC<string> Nickname = new NCString();
        public INC<int> UserScore = new NC<int>();
        public INC<int> UserGrade = new NC<int>();
        public INC<EnumUserLevel> UserLevel = new NC<EnumUserLevel>();
        public INC<string> Identity = new NCString();
        public INC<int> FocusCount = new NC<int>();
        public INC<int> FansCount = new NC<int>();
        public INC<int> EnumArticleType_ALL_Count = new NC<int>();
        public INC<int> EnumArticleType_Video_Count = new NC<int>();
        public INC<int> EnumArticleType_Content_Count = new NC<int>();
        public INC<bool> EditProfileButtonVisible = new NC<bool>();
        public INC<bool> IsLoginUser = new NC<bool>();
        /// <summary>
        /// Starts with empty text and the second constructor argument set to true.
        /// </summary>
        public ButtonModel FocusButton { get; set; } = new ButtonModel("", true);
        public INC<bool> HasFocus = new NC<bool>();
        /// <summary>
        /// Starts on EnumArticleType.全部, so the page opens on that category until
        /// CategoryTapCommand or other code changes it.
        /// </summary>
        public INC<EnumArticleType> CurrentCategory = new NC<EnumArticleType>(EnumArticleType.全部);
        public INCList<string> Styles = new NCList<string>();
        public INCList<string> Badges = new NCList<string>();

        /// <summary>
        /// 分享组件
        /// </summary>
        public ShareViewModel ShareViewModel { get; set; }
        public IMvxCommand EnterMyLevelViewCommand { get; set; }
        public IMvxCommand EditProfileCommand { get; set; }
        public IMvxCommand EnterFocusViewCommand { get; set; }
        public IMvxCommand EnterFansViewCommand { get; set; }
        public IMvxCommand EnterMokaViewCommand { get; set; }
        public MvvmCross.Core.ViewModels.MvxAsyncCommand<EnumArticleType> CategoryTapCommand { get; set; }

        /// <summary>
        /// The setter is private, so Init is the only place in this class that sets it.
        /// </summary>
        public long UserId { get; private set; }

        /// <summary>
        /// Compares the given id with AppGlobal.User.UserId and writes the result to both
        /// EditProfileButtonVisible and IsLoginUser. For example, if the signed-in user's id is 42,
        /// Init(42) sets both to true and Init(7) sets both to false.
        /// </summary>
        public void Init(long userId)
        {
            UserId = userId;
            EditProfileButtonVisible.Value = UserId == AppGlobal.User.UserId;
            IsLoginUser.Value = UserId == AppGlobal.User.UserId;
        }
    }
}
