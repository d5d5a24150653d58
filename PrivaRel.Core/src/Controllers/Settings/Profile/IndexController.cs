/*
 * Drives the profile-settings screen: it fills the view model from the server, opens editor
 * screens, and saves each field the user changes. On load, OnDataLoad reads the current user's
 * profile and then the category lists, and builds the cooperation and style menus from them. Each
 * edit command opens an editor screen and passes it the full name of a message type. The editor
 * replies with that message, and the matching Messenger subscription saves the value through
 * Talent_SingleChange or Talent_JointProject. The local view model, and sometimes UserContext,
 * change only after the server call succeeds. CooperationItems stays null until loading reaches
 * it, and the chooser commands check for that.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Settings.Profile;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Plugins.PictureChooser;
using System.IO;
using MvvmCross.Core;

namespace PrivaRel.Core.Controllers.Settings.Profile
{
    /// <summary>
    /// Controller for IndexViewModel. Each token field keeps a subscription made in
    /// OnControllerInitialize, and all of them are handed to RegistMessengerToken.
    /// </summary>
    public class IndexController : BaseController<IndexViewModel>
    {
        private MvxSubscriptionToken EditNicknameMessengerToken;
        private MvxSubscriptionToken EditJobMessengerToken;
        private MvxSubscriptionToken EditHonourMessengerToken;
        private MvxSubscriptionToken EditIntroduceMessengerToken;
        private MvxSubscriptionToken EditHeightMessengerToken;
        private MvxSubscriptionToken EditWeightMessengerToken;
        private MvxSubscriptionToken EditCWHMessengerToken;
        private MvxSubscriptionToken EditCooperationItemPrice;
        private MvxSubscriptionToken EditCooperationOtherNameMessengerToken;
        private MvxSubscriptionToken ChooseStyleMessengerToken;
        private MvxSubscriptionToken ChooseCooperationMessengerToken;
        /// <summary>
        /// Full list of cooperation items with their quote-price labels, built in OnDataLoad from
        /// the profile's JointProjects; IsCurrent marks the chosen ones.
        /// </summary>
        private List<MenuModel> CooperationItems;

        protected override Task OnControllerInitialize()
        {
            // Sets the header title, then binds every edit command. The Messenger subscriptions
            // below receive the editors' replies.
            ViewModel.Header.Title.Value = "个人资料";
            ViewModel.EditAvatarCommand = new MvxCommand(OnEditAvatar);
            ViewModel.EditNicknameCommand = new MvxCommand(() =>
            {
                // Empty input is not allowed here; the reply is an EditNickNameMessage, handled by
                // the subscription that saves it.
                ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel()
                {
                    Title = "编辑昵称",
                    Text = ViewModel.NickName.Value,
                    PlaceHolder = "请输入您的昵称",
                    AllowEmpty = false,
                    EditTextMessageTypeFullName = typeof(EditNickNameMessage).FullName
                });
            });
            ViewModel.EditAddressCommand = new MvxAsyncCommand(OnEditAddress);
            ViewModel.EditJobCommand = new MvxCommand(() =>
            {
                ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel()
                {
                    Title = "编辑职业",
                    Text = ViewModel.Job.Value,
                    PlaceHolder = "请输入您的职业",
                    EditTextMessageTypeFullName = typeof(EditJobMessage).FullName
                });
            });
            // Honour and introduce open the multi-line SigleEditAreaViewModel but still pass
            // SigleEditTextViewModel.InitModel.
            ViewModel.EditHonourCommand = new MvxCommand(() =>
            {
                ShowViewModel<SigleEditAreaViewModel>(new SigleEditTextViewModel.InitModel()
                {
                    Title = "编辑荣誉",
                    Text = ViewModel.Honour.Value,
                    PlaceHolder = "请输入您的荣誉",
                    EditTextMessageTypeFullName = typeof(EditHonourMessage).FullName
                });
            });
            ViewModel.EditIntroduceCommand = new MvxCommand(() =>
            {
                ShowViewModel<SigleEditAreaViewModel>(new SigleEditTextViewModel.InitModel()
                {
                    Title = "编辑介绍",
                    Text = ViewModel.Introduce.Value,
                    PlaceHolder = "请输入您的介绍",
                    EditTextMessageTypeFullName = typeof(EditIntroduceMessage).FullName
                });
            });
            ViewModel.EditHeightCommand = new MvxCommand(() =>
            {
                // Height is shown with two decimals, so 170 becomes "170.00". The reply text is
                // parsed back with double.TryParse in the EditHeightMessage handler.
                ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel()
                {
                    Title = "编辑身高",
                    Text = ViewModel.Height.Value.ToString("N2"),
                    PlaceHolder = "请输入身高/cm",
                    InputType = SigleEditTextViewModel.EnumInputType.Number,
                    EditTextMessageTypeFullName = typeof(EditHeightMessage).FullName
                });
            });
            ViewModel.EditWeightCommand = new MvxCommand(() =>
            {
                ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel()
                {
                    Title = "编辑体重",
                    Text = ViewModel.Weight.Value.ToString("N2"),
                    PlaceHolder = "请输入体重/kg",
                    InputType = SigleEditTextViewModel.EnumInputType.Number,
                    EditTextMessageTypeFullName = typeof(EditWeightMessage).FullName
                });
            });
            ViewModel.EditCWHCommand = new MvxCommand(() =>
            {
                // Passes the three measurements as an anonymous object with keys c, w and h. The
                // EditCWHMessage reply only updates the view model and is not sent to the server
                // here.
                ShowViewModel<EditCWHViewModel>(new
                {
                    c = ViewModel.Circumference.Value,
                    w = ViewModel.Waistline.Value,
                    h = ViewModel.Hipline.Value,
                });
            });
            // If nothing is chosen yet, the first size and the first cup are taken, so the server
            // always gets both halves.
            ViewModel.EditUnderwearSizeAndCupCommand = new MvxCommand(async () =>
            {
                if (string.IsNullOrWhiteSpace(ViewModel.SelectedUnderwearSize.Value))
                {
                    ViewModel.SelectedUnderwearSize.Value = ViewModel.UnderwearSizes.Value.First().ToString();
                }
                if (string.IsNullOrWhiteSpace(ViewModel.SelectedUnderwearCup.Value))
                {
                    ViewModel.SelectedUnderwearCup.Value = ViewModel.UnderwearCups.Value.First();
                }
                // Size and cup are joined with a dash: size "75" and cup "B" give "75-B".
                // OnDataLoad splits CupSize on the same dash.
                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.Cup,  string.Format("{0}-{1}", ViewModel.SelectedUnderwearSize.Value, ViewModel.SelectedUnderwearCup.Value))
                };
                // The change list is serialized to JSON and sent in the ID field. The view model
                // already holds the selection, so the result is only checked so that an error can
                // be shown.
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                CanGetDataFromResultBaseWithToastErrorMessage(result);
            });

            ViewModel.EditShoeSizeCommand = new MvxCommand(async () =>
            {
                // A shoe size of 0 counts as "nothing chosen", and it is replaced by the first
                // size in the list before saving.
                if (ViewModel.SelectedShoeSize.Value == 0)
                {
                    ViewModel.SelectedShoeSize.Value = ViewModel.ShoeSizes.Value.First();
                }

                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.ShoseSize,  ViewModel.SelectedShoeSize.Value.ToString())
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                CanGetDataFromResultBaseWithToastErrorMessage(result);
            });

            // Styles is null until OnDataLoad has loaded the categories, so the chooser is not
            // opened before then.
            ViewModel.ShowStyleMutiChooserViewModelCommand = new MvxCommand(() =>
            {
                if (ViewModel.Styles == null)
                {
                    return;
                }
                // Marks each style as current when its ID is among the selected styles; a null
                // selection leaves every style unmarked.
                foreach (var item in ViewModel.Styles)
                {
                    item.IsCurrent = (ViewModel.SelectedStyles?.Value?.Any(x => x.ID == item.ID)) == true;
                }
                // The styles go to the chooser as JSON, so it works on copies. At most three can
                // be picked, and the reply is a StyleMutiChooserMessage.
                ShowViewModel<MutiChooserViewModel>(new MutiChooserViewModel.InitModel()
                {
                    Title = "选择风格",
                    SelectableCount = 3,
                    EditTextMessageTypeFullName = typeof(StyleMutiChooserMessage).FullName,
                    JsonData = JsonConvert.SerializeObject(ViewModel.Styles)
                });
            });

            ViewModel.ShowCooperationItemMutiChooserCommand = new MvxCommand(() =>
            {
                // CooperationItems is built late in OnDataLoad; until then, or if the category
                // request failed, the command does nothing.
                if (CooperationItems == null)
                {
                    return;
                }
                ShowViewModel<CooperationItemMutiChooserViewModel>(new MutiChooserViewModel.InitModel()
                {
                    Title = "选择合作项",
                    EditTextMessageTypeFullName = typeof(CooperationItemMutiChooserMessage).FullName,
                    JsonData = JsonConvert.SerializeObject(CooperationItems)
                });
            });

            // The nickname is saved on the server first; only when that succeeds are the view
            // model and the cached profile in UserContext updated.
            EditNicknameMessengerToken = Messenger.Subscribe<EditNickNameMessage>(async msg =>
            {
                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.NickName, msg.Data)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.NickName.Value = msg.Data;
                UserContext.ExtProfile.NickName = msg.Data;
            });

            // Same save-then-update pattern as the nickname, including the UserContext profile.
            EditJobMessengerToken = Messenger.Subscribe<EditJobMessage>(async msg =>
            {
                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.Job, msg.Data)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.Job.Value = msg.Data;
                UserContext.ExtProfile.Job = ViewModel.Job.Value;
            });

            // Honour and introduce update only the view model after a successful save; UserContext
            // is not touched.
            EditHonourMessengerToken = Messenger.Subscribe<EditHonourMessage>(async msg =>
            {
                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.Honour, msg.Data)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.Honour.Value = msg.Data;
            });

            EditIntroduceMessengerToken = Messenger.Subscribe<EditIntroduceMessage>(async msg =>
            {
                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.Introduce, msg.Data)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.Introduce.Value = msg.Data;
            });

            EditHeightMessengerToken = Messenger.Subscribe<EditHeightMessage>(async msg =>
            {
                // If the text does not parse, TryParse leaves height at 0, and 0 is what gets
                // sent. An object list is used so that the value is serialized as a number, not a
                // string.
                double height = 0;
                double.TryParse(msg.Data, out height);
                var list = new List<TupleModel<EnumChangeField, object>>
                {
                    new TupleModel<EnumChangeField, object>(EnumChangeField.Height, height)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.Height.Value = height;
            });

            EditWeightMessengerToken = Messenger.Subscribe<EditWeightMessage>(async msg =>
            {
                // Same as height: an unparseable reply sends and stores 0.
                double weight = 0;
                double.TryParse(msg.Data, out weight);
                var list = new List<TupleModel<EnumChangeField, object>>
                {
                    new TupleModel<EnumChangeField, object>(EnumChangeField.Weight, weight)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.Weight.Value = weight;
            });

            EditCWHMessengerToken = Messenger.Subscribe<EditCWHMessage>(msg =>
            {
                // "88-60-90" splits into three parts. Any text with fewer than three parts is
                // ignored, and parts after the third are dropped. Nothing is sent to the server
                // here.
                var CWHs = msg.Data?.Split('-');
                if (CWHs != null && CWHs.Length >= 3)
                {
                    ViewModel.Circumference.Value = CWHs[0];
                    ViewModel.Waistline.Value = CWHs[1];
                    ViewModel.Hipline.Value = CWHs[2];
                }
            });

            // Handles a price edit for one cooperation item. The editor's Tag holds the item ID,
            // which finds the item among the selected items.
            EditCooperationItemPrice = Messenger.Subscribe<EditCooperationItemPriceMessage>(async msg =>
            {
                double price = 0;
                double.TryParse(msg.Data, out price);
                var vm = msg.Sender as SigleEditTextViewModel;
                var projectItem = ViewModel.SelectedCooperationItems.Value.First(x => x.ID.ToString() == vm.Tag);
                // The label is changed before the request and put back from stash if the save
                // fails. A price below 1 reads "未报价"; otherwise it is rounded with N0, so 1500
                // shows as "¥1,500".
                var stash = projectItem.SubText;
                projectItem.SubText = price < 1 ? "未报价" : "¥" + price.ToString("N0");
                // Item and price are sent together in one change list, so the server gets both in
                // a single call.
                var list = new List<TupleModel<EnumChangeField, object>>
                {
                    new TupleModel<EnumChangeField, object>(EnumChangeField.ProjectItem, (EnumProjectItem)projectItem.ID),
                    new TupleModel<EnumChangeField, object>(EnumChangeField.QuotePrice, price)
                };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    projectItem.SubText = stash;
                }
            });

            EditCooperationOtherNameMessengerToken = Messenger.Subscribe<EditCooperationOtherNameMessage>(msg =>
            {
                // First throws if CooperationItems has no Other item, or if CooperationItems
                // is still null because loading has not finished.
                var other = CooperationItems.First(x => x.ID == (int)EnumProjectItem.Other);
                // Renames only the local Other item; the name reaches the server later as Item2
                // when the cooperation selection is saved.
                other.Text = msg.Data;
            });

            ChooseStyleMessengerToken = Messenger.Subscribe<StyleMutiChooserMessage>(async msg =>
            {
                // Selected style IDs are sent comma-joined: IDs 2 and 5 give "2,5".
                var list = new List<TupleModel<EnumChangeField, string>>
                {
                    new TupleModel<EnumChangeField, string>(EnumChangeField.Style, string.Join(",", msg.Data.Select(x=>x.ID)))
                };

                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }

                // The view model takes the chooser's list only after the server accepts it.
                ViewModel.SelectedStyles.Value = msg.Data;
            });

            ChooseCooperationMessengerToken = Messenger.Subscribe<CooperationItemMutiChooserMessage>(async msg =>
            {
                // Item1 holds the comma-joined IDs of the chosen items. Item2 holds the Other
                // item's text, or null when Other is not chosen.
                var result = await Api.Talent_JointProject(new IdRequest<string, string>()
                {
                    Item1 = string.Join(",", msg.Data.Select(x => x.ID)),
                    Item2 = msg.Data.FirstOrDefault(x => x.ID == (int)EnumProjectItem.Other)?.Text
                });
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                // Each chosen item gets a click command that opens the price editor, tagged with
                // its ID. The price handler looks the item up among the selected items by that ID.
                foreach (var item in msg.Data)
                {
                    item.ClickCommand = new MvxCommand(() =>
                    {
                        // Checked at click time, so the current permission from the last load is
                        // used.
                        if (!ViewModel.IsAllowEditCooperationPrice.Value)
                        {
                            return;
                        }
                        ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel()
                        {
                            Text = item.SubText?.Replace("¥", ""),
                            Title = string.Format("编辑{0}价格", item.Text),
                            PlaceHolder = "请输入报价/元",
                            InputType = SigleEditTextViewModel.EnumInputType.Number,
                            EditTextMessageTypeFullName = typeof(EditCooperationItemPriceMessage).FullName,
                            Tag = item.ID.ToString()
                        });
                    });
                }
                // Syncs IsCurrent on the full list so the next chooser shows the new selection.
                foreach (var item in CooperationItems)
                {
                    item.IsCurrent = msg.Data.Any(x => x.ID == item.ID);
                }
                // The selection now holds the message's own objects, not the entries of
                // CooperationItems.
                ViewModel.SelectedCooperationItems.Value = new System.Collections.ObjectModel.ObservableCollection<MenuModel>(msg.Data);
            });

            // All eleven subscription tokens are passed here before the base initialization runs.
            RegistMessengerToken(EditNicknameMessengerToken, EditJobMessengerToken,
                EditHonourMessengerToken, EditIntroduceMessengerToken, EditHeightMessengerToken,
                EditWeightMessengerToken, EditCWHMessengerToken,
                EditCooperationItemPrice, EditCooperationOtherNameMessengerToken,
                ChooseStyleMessengerToken, ChooseCooperationMessengerToken);
            return base.OnControllerInitialize();
        }

        /// <summary>
        /// Loads the current user's profile, then the category lists. A failed first call leaves
        /// the screen unfilled; a failed second call leaves the cooperation and style menus unset.
        /// </summary>
        protected async override Task OnDataLoad()
        {
            var result = await Api.Talent_Detail(new IdRequest<long>()
            {
                ID = AppGlobal.User.UserId
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
            #region 基础资料
            // The full detail object is kept on the view model as Origin alongside the single
            // fields.
            ViewModel.Origin = result.Obj;
            ViewModel.Avatar.Value = result.Obj.Avatar;
            ViewModel.NickName.Value = result.Obj.NickName;
            ViewModel.Job.Value = result.Obj.Job;
            ViewModel.Region.SelectedRegionCode = result.Obj.AreaCode;
            // Any level above Unauthorized counts as talent, but editing cooperation prices needs a
            // level above DaRen.
            ViewModel.IsTalent.Value = result.Obj.UserLevel != EnumUserLevel.Unauthorized;
            ViewModel.IsAllowEditCooperationPrice.Value = result.Obj.UserLevel > EnumUserLevel.DaRen;
            ViewModel.Introduce.Value = result.Obj.InAWord;
            ViewModel.Weight.Value = (double)result.Obj.Weight;
            ViewModel.Height.Value = (double)result.Obj.Height;
            // Experience entries are shown one per line, joined with CRLF.
            ViewModel.Honour.Value = string.Join("\r\n", result.Obj.Experience);
            // An empty shoe size falls back to the first size in the list. Otherwise the text must
            // be numeric, because double.Parse throws on anything else.
            ViewModel.SelectedShoeSize.Value = string.IsNullOrWhiteSpace(result.Obj.ShoseSize) ? ViewModel.ShoeSizes.Value.First() : double.Parse(result.Obj.ShoseSize);
            // BWH uses the same dash format the CWH handler reads; with fewer than three parts the
            // measurements stay unchanged.
            var CWHs = result.Obj.BWH?.Split('-');
            if (CWHs != null && CWHs.Length >= 3)
            {
                ViewModel.Circumference.Value = CWHs[0];
                ViewModel.Waistline.Value = CWHs[1];
                ViewModel.Hipline.Value = CWHs[2];
            }
            // CupSize is split back into size and cup, so "75-B" gives "75" and "B"; it needs at
            // least two parts.
            var underwearSizeAndCup = result.Obj.CupSize?.Split('-');
            if (underwearSizeAndCup != null && underwearSizeAndCup.Length >= 2)
            {
                ViewModel.SelectedUnderwearSize.Value = underwearSizeAndCup[0];
                ViewModel.SelectedUnderwearCup.Value = underwearSizeAndCup[1];
            }

            // The cached user profile is refreshed from the same detail object before the
            // categories are requested.
            UserContext.Update(result.Obj);
            #endregion
            #region 合作项 风格
            // Both category types are asked for in one call, joined with a comma.
            var result1 = await Api.Common_Category(new IdRequest<string>()
            {
                ID = $"{EnumCategoryType.JointProject},{EnumCategoryType.Style}"
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result1))
            {
                return;
            }

            // The cooperation items come from the profile's JointProjects, not from the category
            // call. Each ID is the ProjectItem enum value, and CornerNum is 1 only for users above
            // DaRen.
            CooperationItems = result.Obj.JointProjects.Select(x =>
            {
                return new MenuModel
                {
                    ID = (int)x.ProjectItem,
                    Text = x.ProjectName,
                    SubText = x.QuotePrice < 1 ? "未报价" : "¥" + x.QuotePrice.ToString("N0"),
                    IsCurrent = x.IsChoose,
                    CornerNum = result.Obj.UserLevel > EnumUserLevel.DaRen ? 1 : 0,
                    ClickCommand = new MvxCommand(() =>
                    {
                        if (!ViewModel.IsAllowEditCooperationPrice.Value)
                        {
                            return;
                        }
                        ShowViewModel<SigleEditTextViewModel>(new SigleEditTextViewModel.InitModel()
                        {
                            Text = CooperationItems.First(m => m.ID == (int)x.ProjectItem).SubText?.Replace("¥", ""),
                            Title = string.Format("编辑{0}价格", x.ProjectName),
                            PlaceHolder = "请输入报价/元",
                            InputType = SigleEditTextViewModel.EnumInputType.Number,
                            EditTextMessageTypeFullName = typeof(EditCooperationItemPriceMessage).FullName,
                            Tag = ((int)x.ProjectItem).ToString()
                        });
                    })
                };
            }).ToList();
            //默认选中
            ViewModel.SelectedCooperationItems.Value = new System.Collections.ObjectModel.ObservableCollection<MenuModel>(CooperationItems.Where(x => x.IsCurrent));

            // Only categories of type Style become menu entries: Item1 is the ID and Item2 the
            // name.
            ViewModel.Styles = result1.Obj.Where(x => x.Item3 == EnumCategoryType.Style).Select(x =>
            {
                return new MenuModel
                {
                    ID = x.Item1,
                    Text = x.Item2
                };
            }).ToList();
            //默认选中
            ViewModel.SelectedStyles.Value = result1.Obj.Where(x => result.Obj.Styles.Contains(x.Item2)).Select(x =>
            {
                return new MenuModel
                {
                    ID = x.Item1,
                    Text = x.Item2
                };
            }).ToList();
            #endregion
        }

        /// <summary>
        /// Shows an action sheet with album and camera. Both options send the picked image to the
        /// same upload callback, and cancelling does nothing.
        /// </summary>
        protected void OnEditAvatar()
        {
            var onTakePicture = new System.Action<Stream, string>(async (stream, path) =>
            {
                // A cancellable progress dialog follows the upload percentage through the
                // callback.
                var progress = Dialog.Progress("上传中...", cancel: "取消", cancelEnableDefault: true);
                var result_upload = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: (p) =>
                {
                    progress.PercentComplete = p;
                });
                // The dialog is hidden before the result is checked, so it closes whether the
                // upload worked or not.
                progress.Hide();
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result_upload))
                {
                    return;
                }
                // The upload result's Obj is saved as the avatar through the same single-field
                // change call.
                var list = new List<TupleModel<EnumChangeField, string>>
                    {
                        new TupleModel<EnumChangeField, string>(EnumChangeField.Avatar, result_upload.Obj)
                    };
                var result = await Api.Talent_SingleChange(new IdRequest<string>()
                {
                    ID = JsonConvert.SerializeObject(list)
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                // On success the new avatar goes to the view model and UserContext, and an
                // EditAvatarMessage is published for other subscribers.
                ViewModel.Avatar.Value = result_upload.Obj;
                UserContext.ExtProfile.Avatar = result_upload.Obj;
                Messenger.Publish(new EditAvatarMessage(this, result_upload.Obj));
            });

            Dialog.ActionSheet(new ActionSheetConfig
            {
                Options = new List<ActionSheetOption>()
                {
                    new ActionSheetOption("相册", new System.Action(()=>{
                        // Album and camera use the same arguments and the same callback.
                        Mvx.Resolve<IMvxPictureChooserTask>().ChoosePictureFromLibrary(1000, 100, true, onTakePicture, ()=>{});
                    })),
                    new ActionSheetOption("拍照", new System.Action(()=>{
                        Mvx.Resolve<IMvxPictureChooserTask>().TakePicture(1000, 100, true, onTakePicture, ()=>{});
                    }))
                }
            });
        }

        /// <summary>
        /// Saves the region chosen in the view model. The codes and the full names are each
        /// comma-joined and sent as two fields in one request.
        /// </summary>
        protected async Task OnEditAddress()
        {
            var list = new List<TupleModel<EnumChangeField, string>>
            {
                new TupleModel<EnumChangeField, string>(EnumChangeField.Address, string.Join(",", ViewModel.Region.SelectedRegionCode)),
                new TupleModel<EnumChangeField, string>(EnumChangeField.AddressName, string.Join(",", ViewModel.Region.SelectedRegionFullName))
            };
            var result = await Api.Talent_SingleChange(new IdRequest<string>()
            {
                ID = JsonConvert.SerializeObject(list)
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
            // Only the cached profile is updated, because the view model already holds the
            // selection that was sent.
            UserContext.ExtProfile.AreaCode = ViewModel.Region.SelectedRegionCode;
            UserContext.ExtProfile.AreaName = ViewModel.Region.SelectedRegionFullName;
        }
    }
}
