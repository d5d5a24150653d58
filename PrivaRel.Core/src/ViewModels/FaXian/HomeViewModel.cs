/*
 * A category tab that adds a bindable string-to-string ad map and a command that receives a string
 * when an ad is tapped.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.ViewModels.FaXian
{
	public class HomeViewModel : CategoryViewModel
	{

		public INCDictionary<string, string> ADs = new NCDictionary<string, string>();

		public MvxCommand<string> AdItemTapCommand { get; set; }
	}
}
