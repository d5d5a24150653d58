/*
 * Holds the bindable state for a help screen: a list of categories, a list of FAQ entries and a
 * tap command, which is left for other code to assign.
 */
using MvvmCross.Plugins.Messenger;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation;
using Cynovio.YanZhi.AppModel;
using System.Linq.Expressions;

namespace PrivaRel.Core.ViewModels.CustomService
{
    public class IndexViewModel : BaseViewModel
    {
        public INCList<CategoryResponse> Categories = new NCList<CategoryResponse>();
        public INCList<FAQResponse> FAQ = new NCList<FAQResponse>();

        public IMvxCommand ItemTapCommand
        {
            get;
            set;
        }
    }
}
