using System;
using System.Collections.Generic;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 认证卡片（达人认证、身份认证）
    /// </summary>
    public class TalentCardModel
    {
        public INC<int> Type = new NC<int>();
        public INC<string> Icon = new NCString();
        public INC<string> Title = new NCString();
        public INC<string> Content = new NCString();
        public INC<EnumCheckStatus> Status = new NC<EnumCheckStatus>();

        /// <summary>
        /// 权益：图标, 说明
        /// </summary>
        public INC<string> RightsDeclare = new NCString();
        public INC<List<KeyValuePair<string, string>>> Rights = new NC<List<KeyValuePair<string, string>>>();

        /// <summary>
        /// 申请条件：说明, 条件
        /// </summary>
        public INC<List<KeyValuePair<string, RequirementModel>>> Requirements = new NC<List<KeyValuePair<string, RequirementModel>>>();

        public ButtonModel Button { get; } = new ButtonModel("");
        public ButtonModel RequirementButton { get; } = new ButtonModel("");

        public IMvxCommand ShowRightsCommand { get; set; }

        /// <summary>
        /// 由页面设置：展示权益 / 展示申请条件
        /// </summary>
        public Action<TalentCardModel> ShowRights { get; set; }
        public Action<TalentCardModel> ShowRequirements { get; set; }

        public class RequirementModel
        {
            public INC<EnumRequirementType> RequirementType = new NC<EnumRequirementType>();
            public INC<string> CompleteLabel = new NCString();
            public INC<int> StarLength = new NC<int>();
            public INC<int> StarValue = new NC<int>();
            public ButtonModel Button { get; set; }

            public enum EnumRequirementType
            {
                Complete,
                Or,
                Manzu,
                Button,
                StarBar
            }
        }
    }
}
