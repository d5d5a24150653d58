/*
 * Exposes one bindable, notifying list of TalentCardModel items that starts empty; the class adds
 * no behaviour of its own.
 */
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json.Linq;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class TalentAuthViewModel : BaseViewModel
    {
        public INCList<TalentCardModel> Cards = new NCList<TalentCardModel>();
    }
}
