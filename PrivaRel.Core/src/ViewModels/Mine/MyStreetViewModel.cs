/*
 * Pages ImageAddressModel items through PagerViewModel, adding no members of its own.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.ViewModels.Mine
{
    public class MyStreetViewModel : PagerViewModel<ImageAddressModel>
    {
    }
}
