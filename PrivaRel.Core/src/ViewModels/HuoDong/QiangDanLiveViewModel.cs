/*
 * Holds only an order-info command, which is supplied through its public setter.
 */
using PrivaRel.Core.Controllers;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.HuoDong
{
    public class QiangDanLiveViewModel : BaseViewModel
    {
        public IMvxCommand OrderInfoCommand { get; set; }
    }
}
