using System;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 关注/粉丝列表项
    /// </summary>
    public class RelationListItemModel : RelationResponse
    {
        public RelationListItemModel(RelationResponse relationResponse)
        {
            this.CopyPropertyValueFrom(relationResponse);
            ItemFocusCommand = new MvxCommand(() => OnItemFocus?.Invoke(this));
            EnterHomeCommand = new MvxCommand(() => OnEnterHome?.Invoke(this));
        }

        /// <summary>
        /// 由 CopyPropertyValueFrom 按同名属性填入
        /// </summary>
        public INC<EnumRelationState> RelationState = new NC<EnumRelationState>();

        public IMvxCommand ItemFocusCommand { get; private set; }
        public IMvxCommand EnterHomeCommand { get; private set; }

        public Func<RelationListItemModel, Task> OnItemFocus { get; set; }
        public Action<RelationListItemModel> OnEnterHome { get; set; }
    }
}
