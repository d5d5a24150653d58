/*
 * Holds the bindable state for a model's (Moka) profile page. It covers header text, style and
 * badge lists, body measurements, honours, cooperation items and a gallery of articles, plus a
 * share component and commands. Init records which user is shown and sets IsLoginUser by comparing
 * that id with AppGlobal.User.UserId. No other member is filled or derived here, so the
 * measurement lists and the empty-state flag are set elsewhere.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.FieldBinding;
using System.Collections.ObjectModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Mine
{
    /// <summary>
    /// Moka的主页
    /// </summary>
    public class MokaViewModel : BaseViewModel
    {
        public INC<string> Avatar = new NCString();
        public INC<string> AvatarBg = new NCString();
        public INC<string> Nickname = new NCString();
        public INC<string> City = new NCString();
        public INC<string> Identity = new NCString();
        public INCList<string> Styles = new NCList<string>();
        public INCList<string> Badges = new NCList<string>();
        /// <summary>
        /// Not computed from Identity or Badges in this class, so it changes only when something
        /// assigns it.
        /// </summary>
        public INC<bool> IdentityAndBadgesIsEmpty = new NC<bool>();

        public INC<bool> IsLoginUser = new NC<bool>();

        // 模特属性
        public INC<int> Height = new NC<int>();

        public INC<int> Weight = new NC<int>();

        /// <summary>
        /// Circumference, Waistline and Hipline are held as text, unlike Height and Weight, so any
        /// unit or format is carried inside the string.
        /// </summary>
        public INC<string> Circumference = new NC<string>();

        public INC<string> Waistline = new NC<string>();

        public INC<string> Hipline = new NC<string>();

        /// <summary>
        /// A separate list from the individual measurement fields above; nothing here keeps the two
        /// in step.
        /// </summary>
        public INCList<string> Height_Weight_CWH = new NCList<string>();

        public INCList<string> Honour = new NCList<string>();

        public INCList<string> CooperationItems = new NCList<string>();

        /// <summary>
        /// The collection sits inside one NC value. Replacing the whole collection raises the NC
        /// change, while adding or removing items raises only the ObservableCollection's own
        /// collection events.
        /// </summary>
        public INC<ObservableCollection<ArticleListItemModel>> Gallery = new NC<ObservableCollection<ArticleListItemModel>>();

        public ShareViewModel ShareViewModel { get; set; }
        public IMvxCommand ShowProfileViewCommand { get; set; }
        public IMvxCommand ContactusCommand { get; set; }
        public IMvxCommand EditAvatarBgCommand { get; set; }
        public MvvmCross.Core.ViewModels.MvxCommand<ArticleListItemModel> ShowArticleChooserCommand { get; set; }

        internal long UserId { get; set; }

        /// <summary>
        /// For example, if the signed-in user's id is 42, Init(42) sets IsLoginUser to true and any
        /// other id sets it to false.
        /// </summary>
        public void Init(long userId)
        {
            UserId = userId;
            IsLoginUser.Value = UserId == AppGlobal.User.UserId;
        }
    }
}
