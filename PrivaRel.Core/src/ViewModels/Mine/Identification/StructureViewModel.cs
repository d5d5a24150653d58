/*
 * Holds a notifying flag that says whether to go to identity auth, set from Init's optional
 * argument (false by default), plus two settable child view models.
 */
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class StructureViewModel : BaseViewModel
    {
        public INC<bool> ToIdentityAuth = new NC<bool>();

        public TalentAuthViewModel TalentAuthViewModel { get; set; }
        public IdentityAuthViewModel IdentityAuthViewModel { get; set; }

        public void Init(bool toIdentityAuth = false)
        {
            ToIdentityAuth.Value = toIdentityAuth;
        }
    }
}
