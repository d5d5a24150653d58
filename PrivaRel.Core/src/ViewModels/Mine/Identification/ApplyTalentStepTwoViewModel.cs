/*
 * Second step of a talent application. Init rebuilds the whole ApplyTalentModel from the step-one
 * values plus the new contact and photo values. It then keeps the submit button enabled only while
 * Weixin, QQ and all three picture URLs are non-blank.
 */
using System;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class ApplyTalentStepTwoViewModel : BaseViewModel
    {
        /// <summary>
        /// Null until Init creates a new model.
        /// </summary>
        public ApplyTalentModel Model { get; private set; }
        public ButtonModel SubmitButton = new ButtonModel("下一步", false);

        public IMvxCommand UploadTaobaoQrcodeCommand { get; set; }

        public void Init(string nickname, int sex, int b_year, int b_month, int b_day, string c, string w, string h,
            string styles, string areaCode, string fullName, string intro,
            string weixin, string qq,
            string bodyPic, string facePic, string selfiePic)
        {
            Model = new ApplyTalentModel();
            Model.Nickname.Value = nickname;
            Model.Sex.Value = sex;
            Model.Birthday_Year.Value = b_year;
            Model.Birthday_Month.Value = b_month;
            Model.Birthday_Day.Value = b_day;
            Model.Circumference.Value = c;
            Model.Waistline.Value = w;
            Model.Hipline.Value = h;
            // Styles arrive as one string and go into SelectedStylesStr, not SelectedStyles.
            Model.SelectedStylesStr.Value = styles;
            Model.AreaCode.Value = areaCode;
            Model.FullName.Value = fullName;
            Model.Intro.Value = intro;
            Model.Weixin.Value = weixin;
            Model.QQ.Value = qq;
            Model.BodyPicture.Url.Value = bodyPic;
            Model.FacePicture.Url.Value = facePic;
            Model.SelfiePicture.Url.Value = selfiePic;

            // Only contact and picture fields are checked here; the step-one fields are not
            // re-validated.
            EventHandler changeButtonEnabled = (sender, e) => SubmitButton.Enabled.Value = 
                !string.IsNullOrWhiteSpace(Model.Weixin.Value) &&
                !string.IsNullOrWhiteSpace(Model.QQ.Value) &&
                !string.IsNullOrWhiteSpace(Model.BodyPicture.Url.Value) &&
                !string.IsNullOrWhiteSpace(Model.FacePicture.Url.Value) &&
                !string.IsNullOrWhiteSpace(Model.SelfiePicture.Url.Value);

            // The handlers are attached after all values are set, so this explicit call is what
            // applies the rule to the incoming values. For example, an empty QQ leaves the button
            // disabled.
            changeButtonEnabled(null, null);
            Model.Weixin.Changed += changeButtonEnabled;
            Model.QQ.Changed += changeButtonEnabled;
            Model.BodyPicture.Url.Changed += changeButtonEnabled;
            Model.FacePicture.Url.Changed += changeButtonEnabled;
            Model.SelfiePicture.Url.Changed += changeButtonEnabled;
        }
    }
}
