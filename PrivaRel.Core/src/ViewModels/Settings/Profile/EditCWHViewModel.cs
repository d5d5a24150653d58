/*
 * Edits three body measurements held as strings: bust, waist and hip. Each field carries a
 * required rule with a prompt message, checked by the field-binding validator. Init copies the
 * three given values into the fields, so the screen opens pre-filled.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Settings.Profile
{
	public class EditCWHViewModel : BaseViewModel
	{
        [NCFieldRequired("请输入您的胸围")]
        public INC<string> Circumference = new NCString(6);

        [NCFieldRequired("请输入您的腰围")]
        public INC<string> Waistline = new NCString(6);

        [NCFieldRequired("请输入您的臀围")]
        public INC<string> Hipline = new NCString(6);

        public void Init(string c, string w, string h)
		{
			this.Circumference.Value = c;
			this.Waistline.Value = w;
			this.Hipline.Value = h;
		}
	}
}
