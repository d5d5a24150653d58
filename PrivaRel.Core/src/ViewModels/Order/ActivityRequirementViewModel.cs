/*
 * Holds an activity's supplier and share requirement texts, a flag for showing the share
 * requirement and two share-target flags as bindable fields. Init only records the activity id
 * passed at navigation.
 */
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using System.Net.Http;

namespace PrivaRel.Core.ViewModels.Order
{
    public class ActivityRequirementViewModel : BaseViewModel
    {
        /// <summary>
        /// The setter is private, so within this document only Init assigns the id.
        /// </summary>
        internal int ActivityId { get; private set; }

        public INC<string> SupplierRequirement = new NC<string>();
        public INC<string> ShareRequirement = new NC<string>();
        public INC<bool> ShareRequirementVisibility = new NC<bool>();
        public INC<bool> NeedShareToSina = new NC<bool>();
        public INC<bool> NeedShareToWeixin = new NC<bool>();

        public void Init(int activityId)
        {
            this.ActivityId = activityId;
        }
    }
}
