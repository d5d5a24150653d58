/*
 * Holds the bindable state for the signed-in user's "My" page. The fields cover the header
 * (avatar, nickname, score, grade, level), the money figures, the team counts, and per-status
 * order counts. A dynamic menu list and a flag for the street entry are also held. The constructor
 * is empty, and no field or command is assigned in this class, so the values come from elsewhere.
 * Each command has a public setter and is meant to open one related page.
 */
using PrivaRel.Core.Messages;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;

using Newtonsoft.Json.Linq;

using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Mine
{
    /// <summary>
    /// My
    /// </summary>
    public class IndexViewModel : BaseViewModel
    {
        public IndexViewModel()
        {
        }
        public INC<string> Avatar = new NCString();
        /// <summary>
        /// Balance, Commission and Coupon are held as doubles, so any rounding or currency
        /// formatting is left to whatever binds them.
        /// </summary>
        public INC<double> Balance = new NC<double>();
        public INC<double> Commission = new NC<double>();
        public INC<double> Coupon = new NC<double>();
        public INC<int> UserScore = new NC<int>();
        public INC<int> UserGrade = new NC<int>();
        public INC<EnumUserLevel> UserLevel = new NC<EnumUserLevel>();
        public INC<string> Nickname = new NCString();
        public INC<int> SubCount = new NC<int>();
        public INC<int> SuberCount = new NC<int>();
        /// <summary>
        /// These five counts line up with the order-list commands below: pending confirm, pay,
        /// return and submit, plus appeals.
        /// </summary>
        public INC<int> WaitConfirmCount = new NC<int>();
        public INC<int> WaitPayCount = new NC<int>();
        public INC<int> WaitReturnCount = new NC<int>();
        public INC<int> WaitSubmitCount = new NC<int>();
        public INC<int> AppealCount = new NC<int>();
        public INC<bool> MyStreetEnabled = new NC<bool>();
        /// <summary>
        /// A bindable list of MenuModel entries whose contents are set outside this class.
        /// </summary>
        public INCList<MenuModel> DynamicMenu = new NCList<MenuModel>();

        public IMvxCommand EnterMyLevelViewCommand { get; set; }
        public IMvxCommand EnterStructureViewCommand { get; set; }
        public IMvxCommand EnterFocusViewCommand { get; set; }
        public IMvxCommand EnterFansViewCommand { get; set; }
        public IMvxCommand EnterBalanceLogViewCommand { get; set; }
        public IMvxCommand EnterHongbaoViewCommand { get; set; }
        public IMvxCommand EnterOrderViewCommand { get; set; }
        public IMvxCommand EnterOrderWaitPayViewCommand { get; set; }
        public IMvxCommand EnterOrderWaitTakeViewCommand { get; set; }
        public IMvxCommand EnterOrderWaitCommitViewCommand { get; set; }
        public IMvxCommand EnterOrderWaitPostbackViewCommand { get; set; }
        public IMvxCommand EnterOrderAppealViewCommand { get; set; }
        public IMvxCommand EnterMokaViewCommand { get; set; }
        public IMvxCommand EnterMyHomeViewCommand { get; set; }
        public IMvxCommand EnterCustomServiceViewCommand { get; set; }
        public IMvxCommand EnterMyStreetViewCommand { get; set; }
        public IMvxCommand EnterTalentGuideViewCommand { get; set; }
    }
}
