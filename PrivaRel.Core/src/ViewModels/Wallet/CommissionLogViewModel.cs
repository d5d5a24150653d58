/*
 * Shows a paged list of commission entries with a filter between all entries and income only. The
 * constructor sets the filter to All and defines the two labelled choices. Init then records the
 * commission source and, for any source other than All, forces the filter to income only.
 */
using PrivaRel.Core.Services;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using System.Linq;

namespace PrivaRel.Core.ViewModels.Wallet
{
    /// <summary>
    /// 佣金明细
    /// </summary>
    public class CommissionLogViewModel : PagerViewModel<CashDetailResponse>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="source"></param>
        public void Init(EnumCommissionSource source)
        {
            this.Source = source;
            // For example, Init with any specific source leaves CurrentCondition at In, so only
            // the All source starts on the full list.
            if (source != EnumCommissionSource.All)
            {
                CurrentCondition.Value = EnumInOrOut.In;
            }
        }
        public INC<EnumInOrOut> CurrentCondition;
        public Dictionary<EnumInOrOut, string> Condition;
        internal EnumCommissionSource Source { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public CommissionLogViewModel()
        {
            // These are created in the constructor, before Init can run, because Init writes
            // CurrentCondition.Value and needs the field to exist.
            this.CurrentCondition = new NC<EnumInOrOut>(EnumInOrOut.All);
            this.Condition = new Dictionary<EnumInOrOut, string>(){
                {EnumInOrOut.All,"所有明细"},
                {EnumInOrOut.In,"只看收入"}
            };
        }
    }
}
