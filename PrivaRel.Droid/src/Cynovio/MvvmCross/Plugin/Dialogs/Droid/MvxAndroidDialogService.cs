/*
 * Shows toasts, progress HUDs, alerts, confirms, text prompts, action sheets and password boxes on
 * the Activity that is on top at the time. Each public call runs its view work through OnUiThread
 * and reports the user's choice through callbacks in the config object. The Async variants turn
 * those callbacks into a TaskCompletionSource. The loading field is the only state shared across
 * calls, used by ShowLoading and HideLoading. Password dialogs stay open across results and close
 * only through the IPasswordResult handed back.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;

namespace Cynovio.MvvmCross.Plugin.Dialogs.Droid
{
    /// <summary>
    /// IMvxDialogService 的 Android 实现：对话框都建在当前最上层的 Activity 上，并在主线程显示。
    /// 提示、确认、输入用本插件的 prompt_dialog、confirm_input_dialog 布局，进度用 AndroidHUD，
    /// 密码用 pwd_input_dialog；底部菜单在代码里生成。
    /// </summary>
    public class MvxAndroidDialogService : IMvxDialogService
    {
        /// <summary>
        /// 数字密码的位数，输满即交给 OnVerify。
        /// </summary>
        private const int NumericalPasswordLength = 6;

        /// <summary>
        /// Handle of the HUD started by ShowLoading; null when none is showing.
        /// </summary>
        private IProgressDialog loading;

        private static Activity TopActivity
        {
            // Resolved on every access, so each caller gets the Activity on top at that moment.
            get { return Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity; }
        }

        private static void OnUiThread(Action action)
        {
            // Activity.RunOnUiThread runs the action at once when already on the UI thread and
            // posts it otherwise, so these methods can be called from any thread.
            TopActivity.RunOnUiThread(action);
        }

        private static Dialog CreateDialog(int layoutId)
        {
            // Built on the current top Activity, so it is only called from inside OnUiThread.
            var dialog = new Dialog(TopActivity, Resource.Style.cynovio_dialog_theme);
            dialog.SetContentView(layoutId);
            return dialog;
        }

        public void Toast(string message, bool isShort = false, bool isLong = false)
        {
            // Only message and isLong are passed on to the toast service.
            Mvx.Resolve<IMvxToastService>().Show(message, isLong);
        }

        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool isAllowCancel = false,
            bool isDeterminate = false, string cancel = null, bool cancelEnableDefault = false, bool isShort = false)
        {
            // Returned before it is visible, because Show is queued on the UI thread. Setting
            // Title or PercentComplete later shows it again with the new values.
            var progress = new ProgressDialog(title, onCancel, isAllowCancel, isDeterminate);
            OnUiThread(progress.Show);
            return progress;
        }

        public IProgressDialog Loading(string title = null, string cancelText = null)
        {
            // Gives a non-cancelable, indeterminate spinner; cancelText goes into Progress's
            // cancelText parameter.
            return Progress(title, null, cancelText);
        }

        /// <summary>
        /// 同时只有一个；再次调用先关掉上一个。
        /// </summary>
        public void ShowLoading(string title)
        {
            // Closes any earlier HUD first, so only one loading handle is tracked.
            HideLoading();
            loading = Loading(title);
        }

        public void HideLoading()
        {
            loading?.Hide();
            // Cleared so a second HideLoading does nothing.
            loading = null;
        }

        public void Alert(string message)
        {
            Alert(new AlertConfig { Message = message });
        }

        public void Alert(AlertConfig config)
        {
            OnUiThread(() =>
            {
                // SetText hides the title or message view when its text is null or empty, so an
                // alert with only a message shows no empty title row.
                var dialog = CreateDialog(Resource.Layout.prompt_dialog);
                SetText(dialog, Resource.Id.title, config.Title);
                SetText(dialog, Resource.Id.message, config.Message);
                var sureBtn = dialog.FindViewById<Button>(Resource.Id.sureBtn);
                // Without OkText, the button keeps the label from the layout.
                if (!string.IsNullOrEmpty(config.OkText))
                    sureBtn.Text = config.OkText;
                sureBtn.Click += (s, e) =>
                {
                    // Dismissed before OnOk runs.
                    dialog.Dismiss();
                    config.OnOk?.Invoke();
                };
                dialog.Show();
            });
        }

        public void Confirm(ConfirmConfig config)
        {
            OnUiThread(() =>
            {
                var dialog = CreateDialog(Resource.Layout.confirm_input_dialog);
                SetText(dialog, Resource.Id.title, config.Title);
                SetText(dialog, Resource.Id.message, config.Message);
                // Confirm and Prompt share this layout: the input field is hidden here, and the
                // message is hidden in Prompt.
                dialog.FindViewById(Resource.Id.contentEditView).Visibility = ViewStates.Gone;
                var sureBtn = dialog.FindViewById<Button>(Resource.Id.sureBtn);
                var cancelBtn = dialog.FindViewById<Button>(Resource.Id.cancelBtn);
                if (!string.IsNullOrEmpty(config.OkText))
                    sureBtn.Text = config.OkText;
                if (!string.IsNullOrEmpty(config.CancelText))
                    cancelBtn.Text = config.CancelText;
                // 醒目显示时确定按钮用确定色，否则与取消按钮同色。
                sureBtn.SetTextColor(new Color(ContextCompat.GetColor(dialog.Context, config.OkTextStress
                    ? Resource.Color.confirm_dialog_okbutton_color : Resource.Color.confirm_dialog_cancelbutton_color)));
                // Each button closes the dialog and then calls OnConfirm with true for this button
                // or false for cancel.
                sureBtn.Click += (s, e) =>
                {
                    dialog.Dismiss();
                    config.OnConfirm?.Invoke(true);
                };
                cancelBtn.Click += (s, e) =>
                {
                    dialog.Dismiss();
                    config.OnConfirm?.Invoke(false);
                };
                dialog.Show();
            });
        }

        public Task<bool> ConfirmAsync(ConfirmConfig config)
        {
            var tcs = new TaskCompletionSource<bool>();
            // The caller's callback is captured before it is replaced. The config object itself is
            // changed, so afterwards its OnConfirm is the wrapper.
            var onConfirm = config.OnConfirm;
            config.OnConfirm = ok =>
            {
                onConfirm?.Invoke(ok);
                // TrySetResult keeps a second completion from throwing.
                tcs.TrySetResult(ok);
            };
            Confirm(config);
            return tcs.Task;
        }

        public Task<bool> ConfirmAsync(string message, string title)
        {
            return ConfirmAsync(new ConfirmConfig { Message = message, Title = title });
        }

        /// <summary>
        /// 底部弹出的选项列表，最下面是取消；点任一项先关闭再执行。
        /// </summary>
        public void ActionSheet(ActionSheetConfig config)
        {
            OnUiThread(() =>
            {
                var activity = TopActivity;
                var dialog = new Dialog(activity, Resource.Style.cynovio_dialog_theme);
                var root = new LinearLayout(activity);
                root.Orientation = Orientation.Vertical;

                var group = new LinearLayout(activity);
                group.Orientation = Orientation.Vertical;
                group.SetBackgroundResource(Resource.Drawable.cynovio_mvvmcross_plugin_dialogs_actionsheet_group);
                // Each foreach iteration has its own option variable, so each item's click runs
                // that item's Action.
                foreach (var option in config.Options)
                {
                    var item = CreateActionSheetItem(activity, option.Text);
                    item.Click += (s, e) =>
                    {
                        dialog.Dismiss();
                        option.Action?.Invoke();
                    };
                    group.AddView(item);
                }
                root.AddView(group);

                // Cancel sits below the group, outside it, and only closes the sheet, with no
                // callback.
                var cancelItem = CreateActionSheetItem(activity, config.CancelText);
                cancelItem.Click += (s, e) => dialog.Dismiss();
                root.AddView(cancelItem);

                dialog.SetContentView(root);
                // Attributes are read, changed and assigned back so the window applies them:
                // aligned to the bottom and full width.
                var attributes = dialog.Window.Attributes;
                attributes.Gravity = GravityFlags.Bottom;
                attributes.Width = ViewGroup.LayoutParams.MatchParent;
                dialog.Window.Attributes = attributes;
                dialog.Show();
            });
        }

        private static TextView CreateActionSheetItem(Activity activity, string text)
        {
            var item = new TextView(activity);
            item.Text = text;
            item.Gravity = GravityFlags.Center;
            item.SetBackgroundResource(Resource.Drawable.cynovio_mvvmcross_plugin_dialogs_actionsheet_selector);
            return item;
        }

        public void Prompt(PromptConfig config)
        {
            OnUiThread(() =>
            {
                var dialog = CreateDialog(Resource.Layout.confirm_input_dialog);
                SetText(dialog, Resource.Id.title, config.Title);
                // Reuses the confirm layout with the message hidden, so only Title and Placeholder
                // are shown.
                dialog.FindViewById(Resource.Id.message).Visibility = ViewStates.Gone;
                var editText = dialog.FindViewById<EditText>(Resource.Id.contentEditView);
                editText.Hint = config.Placeholder;
                // Only DefaultText changes the field; other input types keep whatever the layout
                // sets.
                if (config.InputType == InputType.DefaultText)
                    editText.InputType = InputTypes.ClassText;
                var sureBtn = dialog.FindViewById<Button>(Resource.Id.sureBtn);
                var cancelBtn = dialog.FindViewById<Button>(Resource.Id.cancelBtn);
                if (!string.IsNullOrEmpty(config.OkText))
                    sureBtn.Text = config.OkText;
                if (!string.IsNullOrEmpty(config.CancelText))
                    cancelBtn.Text = config.CancelText;
                sureBtn.Click += (s, e) =>
                {
                    dialog.Dismiss();
                    config.OnResult?.Invoke(new PromptResult { Ok = true, Text = editText.Text });
                };
                cancelBtn.Click += (s, e) =>
                {
                    dialog.Dismiss();
                    // Cancel still reports the typed text, with Ok false.
                    config.OnResult?.Invoke(new PromptResult { Ok = false, Text = editText.Text });
                };
                dialog.Show();
            });
        }

        public void NumericalPassword(PasswordConfig config)
        {
            // Results go only to config.OnVerify, and the dialog stays open until that callback
            // calls Close.
            ShowPassword(config, true, config.OnVerify);
        }

        public Task<IPasswordResult> NumericalPasswordAsync(PasswordConfig config)
        {
            var tcs = new TaskCompletionSource<IPasswordResult>();
            // The task takes the first result only. Later results from the same open dialog, for
            // example after ClearPassword and a new entry, are dropped by TrySetResult, and
            // config.OnVerify is not called.
            ShowPassword(config, true, result => tcs.TrySetResult(result));
            return tcs.Task;
        }

        public Task<IPasswordResult> PasswordAsync(PasswordConfig config)
        {
            var tcs = new TaskCompletionSource<IPasswordResult>();
            // Same as NumericalPasswordAsync, except the result is taken on an editor action
            // rather than on a digit count.
            ShowPassword(config, false, result => tcs.TrySetResult(result));
            return tcs.Task;
        }

        /// <summary>
        /// 密码框：数字密码输满位数、普通密码按完成键时以 OK 回调；点关闭以非 OK 回调。
        /// 对话框在 IPasswordResult.Close 之前一直打开。
        /// </summary>
        private void ShowPassword(PasswordConfig config, bool numerical, Action<IPasswordResult> onVerify)
        {
            OnUiThread(() =>
            {
                var dialog = CreateDialog(Resource.Layout.pwd_input_dialog);
                // The back key and outside taps can't close it, so closing goes through closeImage
                // and IPasswordResult.Close.
                dialog.SetCancelable(false);
                SetText(dialog, Resource.Id.titleTextView, config.Title);
                SetText(dialog, Resource.Id.message, config.Message);
                var editText = dialog.FindViewById<EditText>(Resource.Id.passwordInputlayout);
                editText.Hint = config.Placeholder;
                // One PasswordResult per dialog is reused for every callback, so its OK and
                // Password reflect the latest Complete.
                var result = new PasswordResult(config, dialog, editText);
                if (numerical)
                {
                    editText.AfterTextChanged += (s, e) =>
                    {
                        // Runs on every edit and reports OK whenever an edit leaves exactly six
                        // characters, such as typing the sixth digit. ClearPassword leaves a
                        // length of 0, which triggers nothing.
                        if (editText.Text.Length == NumericalPasswordLength)
                            onVerify?.Invoke(result.Complete(true));
                    };
                }
                else
                {
                    // Any editor action on the field, such as the keyboard's done key, completes
                    // with OK and the current text; the length is not checked.
                    editText.EditorAction += (s, e) => onVerify?.Invoke(result.Complete(true));
                }
                // Closing reports OK false with whatever text was typed, and the dialog stays up
                // until Close.
                dialog.FindViewById(Resource.Id.closeImage).Click += (s, e) => onVerify?.Invoke(result.Complete(false));
                dialog.Show();
            });
        }

        /// <summary>
        /// Expects the id to exist in the dialog's layout. Null or empty text hides the view
        /// instead of leaving a blank row.
        /// </summary>
        private static void SetText(Dialog dialog, int id, string text)
        {
            var textView = dialog.FindViewById<TextView>(id);
            textView.Text = text;
            textView.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
        }

        private class PasswordResult : IPasswordResult
        {
            private readonly Dialog dialog;
            private readonly EditText editText;

            public PasswordResult(PasswordConfig config, Dialog dialog, EditText editText)
            {
                Config = config;
                this.dialog = dialog;
                this.editText = editText;
            }

            public bool OK { get; private set; }

            public string Password { get; private set; }

            public PasswordConfig Config { get; private set; }

            /// <summary>
            /// 记下这次的结果，并把 Config.Message 的最新内容显示出来（调用方可能改过）。
            /// </summary>
            public IPasswordResult Complete(bool ok)
            {
                OK = ok;
                Password = editText.Text;
                // Runs before onVerify receives the result, so a Message the caller changes inside
                // that callback appears at the next Complete, not this one.
                SetText(dialog, Resource.Id.message, Config.Message);
                return this;
            }

            public void ClearPassword()
            {
                // Posted to the UI thread because the caller may hold this result on any thread,
                // for example after an await.
                OnUiThread(() => editText.Text = string.Empty);
            }

            public void Close()
            {
                // Only this closes the password dialog, since it is not cancelable.
                OnUiThread(dialog.Dismiss);
            }
        }

        /// <summary>
        /// 进度框用 AndroidHUD：确定进度时显示百分比，否则一直转；标题显示在下方。可取消时点外面或返回键取消并回调 onCancel。
        /// </summary>
        private class ProgressDialog : IProgressDialog
        {
            /// <summary>
            /// Captured at creation, so Show and Hide keep targeting this Activity even if another
            /// comes to the top.
            /// </summary>
            private readonly Activity activity;
            private readonly Action onCancel;
            private readonly bool isAllowCancel;
            private readonly bool isDeterminate;
            private string title;
            private int percentComplete;

            public ProgressDialog(string title, Action onCancel, bool isAllowCancel, bool isDeterminate)
            {
                activity = TopActivity;
                this.title = title;
                this.onCancel = onCancel;
                this.isAllowCancel = isAllowCancel;
                this.isDeterminate = isDeterminate;
            }

            public string Title
            {
                get { return title; }
                set
                {
                    title = value;
                    // Each change calls Show again on the UI thread with the new title.
                    OnUiThread(Show);
                }
            }

            public int PercentComplete
            {
                get { return percentComplete; }
                set
                {
                    percentComplete = value;
                    // For example, PercentComplete = 40 shows 40 when isDeterminate is true, but
                    // still passes -1 (a spinner) otherwise.
                    OnUiThread(Show);
                }
            }

            public void Show()
            {
                // Show does not marshal to the UI thread itself; Progress and the setters call it
                // through OnUiThread. The cancel action is passed only when isAllowCancel is true,
                // and it calls onCancel if one was given.
                AndHUD.Shared.Show(activity, title, isDeterminate ? percentComplete : -1, MaskType.Black, null, null, true,
                    isAllowCancel ? (Action)(() => onCancel?.Invoke()) : null);
            }

            public void Hide()
            {
                // Dismisses the HUD on the Activity captured at creation.
                OnUiThread(() => AndHUD.Shared.Dismiss(activity));
            }
        }
    }
}
