/*
 * Runs the identification jobs reached from the growth structure page: talent applications,
 * real-name verification with a bank card, and reapplications by rejected users. Each step is
 * checked against the pages shown and the application records in the server store. Structure signs
 * a user in by phone and opens that page, and the caller owns and disposes the app it returns.
 * Upload queues the two answers an image prompt takes, an option and then a picture path, before
 * it runs the upload command, because HostConsole hands answers out in the order they were queued.
 * Toasted checks that one toast line was shown.
 */
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Host;
using Xunit;
using static PrivaRel.Tests.TestApp;

namespace PrivaRel.Tests
{
    /// <summary>Identification jobs from the growth structure page that the Mine tab opens.</summary>
    public class IdentificationJobsTests
    {
        /// <summary>
        /// Asserts that the structure page really opened, so a failed sign-in stops the test here
        /// rather than at a later command path.
        /// </summary>
        static async Task<TestApp> Structure(string phone)
        {
            var app = await SignIn(phone);
            await app.Run("TabMine.EnterStructureViewCommand");
            Assert.IsType<StructureViewModel>(app.Current);
            return app;
        }

        static void Toasted(string message) => Assert.Contains("[toast] " + message, HostConsole.Shown);

        /// <summary>
        /// The option "1" must be queued before the picture path; swapping them would feed the path
        /// to the option prompt.
        /// </summary>
        static async Task Upload(TestApp app, string command)
        {
            HostConsole.Answer("1");
            HostConsole.Answer(Picture());
            await app.Run(command);
        }

        [Fact]
        public async Task TalentApplicationThenRealNameVerificationWithABankCard()
        {
            await using var app = await Structure("13800000000");
            var structure = (StructureViewModel)app.Current;
            // The talent cards appear in this fixed order, which the card indexes used below rely
            // on.
            Assert.Equal(new[] { "颜值达人", "大V红人", "网红大咖" }, structure.TalentAuthViewModel.Cards.Value.Select(c => c.Title.Value));
            // Identity card 0 is refused with a toast until the first talent level has been
            // reached.
            await app.Run("IdentityAuthViewModel.Cards.0.Button.ClickCommand");
            Toasted("请先认证成为颜值达人");

            await app.Run("TalentAuthViewModel.Cards.0.Requirements.0.Value.Button.ClickCommand");
            var one = Assert.IsType<ApplyTalentStepOneViewModel>(app.Current);
            // Step one validates before moving on, and with no nickname it stays on the page and
            // shows a toast.
            await app.Run("NextStepCommand");
            Toasted("请输入昵称");
            app.Set("Model.Nickname", "小美");
            // The sex, year, month and day fields combine into the stored birthday, 1998-05-20
            // here.
            app.Set("Model.Sex", "2");
            app.Set("Model.Birthday_Year", "1998");
            app.Set("Model.Birthday_Month", "5");
            app.Set("Model.Birthday_Day", "20");
            // Opens the measurements editor; its right button confirms the three values, which are
            // stored joined by hyphens as "86-60-88".
            await app.Run("EditCWHCommand");
            app.Set("Circumference", "86");
            app.Set("Waistline", "60");
            app.Set("Hipline", "88");
            await app.Run("Header.RightButton.ClickCommand");
            // Picks the first style in the multi-chooser and confirms it, so the stored
            // application lists that single style.
            await app.Run("ShowStyleMutiChooserViewModelCommand");
            await app.Run("ItemTapCommand", "PagerItems.0");
            await app.Run("Header.RightButton.ClickCommand");
            app.Set("Region.SelectedRegionCode", "310101");
            app.Set("Model.Intro", "爱拍照");
            // With every field set, the next button is enabled before it is pressed.
            Assert.True(one.NextStepButtonEnabled.Value);
            await app.Run("NextStepCommand");

            var two = Assert.IsType<ApplyTalentStepTwoViewModel>(app.Current);
            // Step two carries the same model as step one, so the chest measurement is still
            // there.
            Assert.Equal("86", two.Model.Circumference.Value);
            app.Set("Model.Weixin", "wx123");
            app.Set("Model.QQ", "12345");
            await Upload(app, "Model.BodyPicture.ItemUploadCommand");
            await Upload(app, "Model.SelfiePicture.ItemUploadCommand");
            await Upload(app, "Model.FacePicture.ItemUploadCommand");
            await app.Run("SubmitButton.ClickCommand");
            // Reads user 1001's application entry under key 1 as it was submitted.
            var apply = app.Server.Store.UserById(1001).Applications[1].Data;
            Assert.Equal(new System.DateTime(1998, 5, 20), apply.Birthday);
            Assert.Equal(new[] { "甜美" }, apply.Styles);
            Assert.Equal("86-60-88", apply.BWH);

            // Submitting the talent application leads straight into real-name step one.
            Assert.IsType<RealNameAuthStepOneViewModel>(app.Current);
            // A card number that the app cannot map to a bank is refused with a toast.
            app.Set("Model.BankCard", "6299991234567890");
            await app.Run("NextStepButton.ClickCommand");
            Toasted("暂不支持该银行卡");
            app.Set("Model.BankCard", "6222021234567890");
            await app.Run("NextStepButton.ClickCommand");
            // A recognised card number fills in the bank name before the flow moves on.
            Assert.Equal("中国工商银行", app.Get("Model.BankName"));
            // Coming back to step one keeps the accepted card, so its next button stays enabled.
            await Back(app);
            Assert.True(Assert.IsType<RealNameAuthStepOneViewModel>(app.Current).NextStepButton.Enabled.Value);
            await app.Run("NextStepButton.ClickCommand");
            app.Set("Model.RealName", "张小美");
            // A ten-character ID number is rejected, while the 18-character one below passes.
            app.Set("Model.IdCard", "1101011998");
            app.Set("Model.Phone", "13800000000");
            await app.Run("NextStepButton.ClickCommand");
            Toasted("请输入正确的身份证号");
            app.Set("Model.IdCard", "11010119980520002X");
            await app.Run("NextStepButton.ClickCommand");

            Assert.IsType<RealNameAuthStepThreeViewModel>(app.Current);
            // A made-up code is refused; the real one is read from the store's codes under the
            // phone and the Certify code type.
            app.Set("AuthCode", "000000");
            await app.Run("SubmitButton.ClickCommand");
            Toasted("验证码错误或已过期");
            app.Set("AuthCode", app.Server.Store.Codes[("13800000000", EnumCodeType.Certify)].Code);
            await app.Run("SubmitButton.ClickCommand");
            Assert.IsType<RealNameAuthResultViewModel>(app.Current);
            // The ID number is saved on the user's certification record.
            Assert.Equal("11010119980520002X", app.Server.Store.UserById(1001).Certify.IDCard);
            await app.Run("Header.LeftButton.ClickCommand");
            Assert.Same(structure, app.Current);
            // Back on the same structure page, the first talent card shows the pending status
            // without the page being reopened.
            Assert.Equal(EnumCheckStatus.Pending, structure.TalentAuthViewModel.Cards.Value[0].Status.Value);
        }

        [Fact]
        public async Task RejectedLargeVApplicationIsReappliedFromItsResult()
        {
            await using var app = await Structure("13900000001");
            // User 1002's application on card 1 was rejected, so the card's button opens the
            // result page with the rejection message and a reapply button.
            await app.Run("TalentAuthViewModel.Cards.1.Button.ClickCommand");
            var result = Assert.IsType<ApplyResultViewModel>(app.Current);
            Assert.Equal("职业证明图片不清晰, 请重新上传", result.Message.Value);
            Assert.True(result.ReApplyButtonVisible.Value);

            await app.Run("ReApplyCommand");
            var one = Assert.IsType<ApplyLargeVipStepOneViewModel>(app.Current);
            // The reapply form is prefilled with the earlier job, which the test then switches to
            // the second job in the list.
            Assert.Equal("模特", one.SelectedJob.Value.Value);
            one.SelectedJob.Value = one.Jobs.Value[1];
            await Upload(app, "UploadElseFansCountImageCommand");
            await app.Run("NextStepCommand");
            var two = Assert.IsType<ApplyLargeVipStepTwoViewModel>(app.Current);
            // An empty introduction is refused with a toast before the real text is submitted.
            app.Set("Model.Introduce", "");
            await app.Run("SubmitCommand");
            Toasted("请输入个人说明");
            app.Set("Model.Introduce", "平面模特, 兼职主播");
            await app.Run("SubmitCommand");

            Assert.Equal(EnumCheckStatus.Pending, Assert.IsType<ApplyResultViewModel>(app.Current).ApplyResult.Value);
            var apply = app.Server.Store.UserById(1002).Applications[2];
            // The stored application becomes pending, with identity "2" and the new experience
            // text.
            Assert.Equal(("pending", "2", "平面模特, 兼职主播"), (apply.Status, apply.Data.Identity, apply.Data.Experience));
            // The image saved for this application sits under the store's file base, at a fixed
            // apply path for user 1002.
            Assert.Equal(app.Server.Store.FileBase + "/static/apply/1002-taobao.jpg", apply.Data.Image4TaobaoTalent);
            await app.Run("Header.LeftButton.ClickCommand");
            // On return, the card's button shows the under-review text.
            Assert.Equal("正在审核中...", ((StructureViewModel)app.Current).TalentAuthViewModel.Cards.Value[1].Button.Text.Value);
        }

        [Fact]
        public async Task BigRedIsAppliedInOneClickOnceWeiboFollowersSuffice()
        {
            await using var app = await Structure("13900000002");
            var card = ((StructureViewModel)app.Current).TalentAuthViewModel.Cards.Value[2];
            // The one-click button starts disabled because the follower requirement is not yet
            // met.
            Assert.False(card.RequirementButton.Enabled.Value);
            // The prompt answer is a nickname and a follower count separated by a space; 500
            // followers leaves the button disabled, and 150000 enables it.
            HostConsole.Answer("coco 500");
            await app.Run("TalentAuthViewModel.Cards.2.Requirements.2.Value.Button.ClickCommand");
            Assert.False(card.RequirementButton.Enabled.Value);

            HostConsole.Answer("coco 150000");
            await app.Run("TalentAuthViewModel.Cards.2.Requirements.2.Value.Button.ClickCommand");
            Assert.True(card.RequirementButton.Enabled.Value);
            // One click submits the application and shows the submitted hint and the review
            // message.
            await app.Run("TalentAuthViewModel.Cards.2.RequirementButton.ClickCommand");
            var result = Assert.IsType<ApplyResultViewModel>(app.Current);
            Assert.Equal(("提交成功", "我们将会在3个工作日内审核您的信息"), (result.Hint.Value, result.Message.Value));
            Assert.Equal("pending", app.Server.Store.UserById(1003).Applications[3].Status);
            // The card object read before submitting now reports pending, so it was updated in
            // place.
            Assert.Equal(EnumCheckStatus.Pending, card.Status.Value);
        }

        [Fact]
        public async Task RejectedTaobaoAnchorIsReappliedInTwoSteps()
        {
            await using var app = await Structure("13900000001");
            await app.Run("IdentityAuthViewModel.Cards.0.Button.ClickCommand");
            // User 1002's identity card 0 was rejected, and reapplying opens step one prefilled
            // from the earlier application.
            Assert.Equal("达人二维码无法识别", Assert.IsType<ApplyResultViewModel>(app.Current).Message.Value);
            await app.Run("ReApplyCommand");

            var one = Assert.IsType<TaobaoAnchorStepOneViewModel>(app.Current);
            Assert.Equal(("小鹿穿搭", 52000, 1), (one.Model.TalentNickname.Value, one.Model.WeiboFansCount.Value, one.Model.DaRenIdentity.Value));
            // Clearing the name disables the next button; the name is filled in again before the
            // flow continues.
            app.Set("Model.WangName", "");
            Assert.False(one.NextButton.Enabled.Value);
            app.Set("Model.WangName", "xiaolu2017");
            await Upload(app, "Model.TalentQrcodeImage.ItemUploadCommand");
            // The answer's nickname and follower count, 68000 here, end up on the stored identity
            // record.
            HostConsole.Answer("xiaolu_weibo 68000");
            await app.Run("RequireWeiboInfoCommand");
            await app.Run("NextButton.ClickCommand");

            Assert.IsType<TaobaoAnchorStepTwoViewModel>(app.Current);
            await app.Run("SubmitButton.ClickCommand");
            // This flow ends in the submitted state, while the stored identity record reads
            // pending.
            Assert.Equal(EnumCheckStatus.Submited, Assert.IsType<ApplyResultViewModel>(app.Current).ApplyResult.Value);
            var apply = app.Server.Store.UserById(1002).Identities[1];
            Assert.Equal(("pending", "xiaolu2017", "xiaolu_weibo", "68000"), (apply.Status, apply.Data.WangWang, apply.Data.WeiboNickName, apply.Data.WeiboFansCount));
            Assert.StartsWith(app.Server.Store.FileBase + "/upload/", apply.Data.DaRenQrImg);
            await app.Run("Header.LeftButton.ClickCommand");
            Assert.Equal("正在审核中...", ((StructureViewModel)app.Current).IdentityAuthViewModel.Cards.Value[0].Button.Text.Value);
        }
    }
}
