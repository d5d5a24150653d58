// Stands in for the phone's dialogs (Cynovio.MvvmCross.Plugin.Dialogs.Droid): toasts and alerts are printed,
// a confirm, an action sheet, a prompt and a PIN pad take the next answer at the console.
using System;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Host
{
    public class HostDialogService : IMvxDialogService
    {
        private class ProgressDialog : IProgressDialog
        {
            public string Title { get; set; }
            public int PercentComplete { get; set; }
            public void Hide() { }
        }

        private class PasswordResult : IPasswordResult
        {
            public bool OK { get; set; }
            public string Password { get; set; }
            public PasswordConfig Config { get; set; }
            public bool Closed { get; private set; }
            public void ClearPassword() => Password = null;
            public void Close() => Closed = true;
        }

        public void Toast(string message, bool isShort = false, bool isLong = false) => HostConsole.Print("[toast] " + message);

        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool isAllowCancel = false,
            bool isDeterminate = false, string cancel = null, bool cancelEnableDefault = false, bool isShort = false)
            => new ProgressDialog { Title = title };

        public IProgressDialog Loading(string title = null, string cancelText = null) => new ProgressDialog { Title = title };

        /// <summary>
        /// ShowLoading and HideLoading have empty bodies here, so no loading indicator ever appears
        /// or goes away at the console as it does with the phone's dialog plugin.
        /// </summary>
        public void ShowLoading(string title) { }

        public void HideLoading() { }

        public void Alert(string message) => HostConsole.Print("[alert] " + message);

        public void Alert(AlertConfig config)
        {
            HostConsole.Print("[alert] " + config.Title + " " + config.Message);
            config.OnOk?.Invoke();
        }

        public async void Confirm(ConfirmConfig config) => config.OnConfirm?.Invoke(await ConfirmAsync(config));

        public async Task<bool> ConfirmAsync(ConfirmConfig config)
            => (await HostConsole.Ask("[confirm] " + config.Title + " " + config.Message + " (y/n)"))?.Trim().ToLower() == "y";

        public Task<bool> ConfirmAsync(string message, string title) => ConfirmAsync(new ConfirmConfig { Message = message, Title = title });

        public async void ActionSheet(ActionSheetConfig config)
        {
            var options = config.Options ?? new System.Collections.Generic.List<ActionSheetOption>();
            var index = await HostConsole.Choose("[choose]", options.Select(o => o.Text), config.CancelText);
            if (index >= 0)
                options[index].Action?.Invoke();
        }

        public async void Prompt(PromptConfig config)
        {
            var answer = await HostConsole.Ask("[prompt] " + config.Title + " " + config.Placeholder + " (empty cancels)");
            config.OnResult?.Invoke(new PromptResult { Ok = !string.IsNullOrEmpty(answer), Text = answer });
        }

        /// <summary>Each PIN typed goes to OnVerify until the app closes the pad or an empty line cancels.</summary>
        public async void NumericalPassword(PasswordConfig config)
        {
            var result = new PasswordResult { Config = config };
            while (!result.Closed)
            {
                var pin = await AskPin(config);
                result.OK = !string.IsNullOrEmpty(pin);
                result.Password = pin;
                if (!result.OK)
                {
                    config.OnVerify?.Invoke(result);
                    break;
                }
                // The app checks the PIN with the server before it closes the pad or asks again.
                System.Threading.Interlocked.Increment(ref HostConsole.Working);
                try
                {
                    config.OnVerify?.Invoke(result);
                    await Quiet();
                }
                finally
                {
                    System.Threading.Interlocked.Decrement(ref HostConsole.Working);
                }
            }
        }

        private static async Task<string> AskPin(PasswordConfig config)
            => (await HostConsole.Ask("[PIN] " + config.Title + " " + config.Message + " (empty cancels)"))?.Trim();

        private static async Task Quiet()
        {
            var http = MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IHttpService>() as HostHttpService;
            var quiet = System.Diagnostics.Stopwatch.StartNew();
            for (var waited = 0; waited < 30000 && quiet.ElapsedMilliseconds < 150; waited += 20)
            {
                if (http != null && http.InFlight > 0)
                    quiet.Restart();
                await Task.Delay(20);
            }
        }

        public async Task<IPasswordResult> NumericalPasswordAsync(PasswordConfig config)
        {
            var pin = await AskPin(config);
            return new PasswordResult { Config = config, OK = !string.IsNullOrEmpty(pin), Password = pin };
        }

        public Task<IPasswordResult> PasswordAsync(PasswordConfig config) => NumericalPasswordAsync(config);
    }
}
