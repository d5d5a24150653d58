/*
 * Holds only a publish command, which the owner of the view model supplies through its setter.
 */
using PrivaRel.Core.Controllers;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.HuoDong
{
    public class QiangDanFailViewModel : BaseViewModel
    {
        public IMvxCommand PublishCommand { get; set; }
    }
}
