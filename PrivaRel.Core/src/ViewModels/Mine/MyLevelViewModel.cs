using Cynovio.YanZhi.AppModel;

using PrivaRel.Core.Models;

using Newtonsoft.Json.Linq;

using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Messages;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.Mine
{
    /// <summary>
    /// My Level
    /// </summary>
    public class MyLevelViewModel : BaseViewModel
    {
        public MyLevelViewModel()
        {
        }
        public MvvmCross.Core.ViewModels.IMvxCommand EnterStructureViewCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand EnterStructureView2Command { get; set; }

        public INC<string> Avatar = new NCString();
        public INC<string> Nickname = new NCString();
        public INC<int> UserScore = new NC<int>();
        public INC<int> UserGrade = new NC<int>();
        public INC<string> UserGradeIcon = new NCString();
        public INC<string> UserGradeDescription = new NCString();
        public INC<EnumUserLevel> UserLevel = new NC<EnumUserLevel>();
        /// <summary>
        /// Starts empty. Init leaves it untouched.
        /// </summary>
        public INCList<TalentIdentityResponse> Identification = new NCList<TalentIdentityResponse>();
        /// <summary>
        /// 星级与分数线对照
        /// </summary>
        public Dictionary<string, int> UserScoreMap = new Dictionary<string, int>()
        {
            { "\ue644",  0},
            { "\ue645",  1500},
            { "\ue646",  3000},
            { "\ue647",  9000},
            { "\ue648",  27000},
            { "\ue649",  54000},
            { "\ue64a",  108000},
        };

        /// <summary>
        /// Grade defaults to 4 and level to Unauthorized when omitted. The score is stored as given and
        /// never checked against UserScoreMap, whose thresholds run 0, 1500, 3000, 9000, 27000,
        /// 54000, 108000. So a score of 3000 with grade 4 is accepted. UserGradeIcon is not set
        /// here.
        /// </summary>
        public void Init(
            string avatar
            , string nickName
            , int userScore
            , int userGrade = 4
            , EnumUserLevel userLevel = EnumUserLevel.Unauthorized
            )
        {
            Avatar.Value = avatar;
            Nickname.Value = nickName;
            UserScore.Value = userScore;
            UserGrade.Value = userGrade;
            UserLevel.Value = userLevel;
        }
    }
}
