/*
 * An empty MvvmCross view model with no state, commands or behaviour of its own.
 */
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels
{
    public class MyTestViewModel : MvxViewModel
    {
        public MyTestViewModel ()
        {

        }
    }
}
