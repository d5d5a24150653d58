// The program's start here: the stand-in server in-process, then the app as a phone would start it, shown
// and driven at the console. Settings: PRIVAREL_API_PORT (the server's port on 127.0.0.1, default 5443),
// PRIVAREL_DATA (the app's data folder, default ~/.privarel) and PRIVAREL_API_CERT: the certificate file (PEM)
// of a stand-in server that runs on its own at that port (APISERVER_CERT of stubs/ApiServer); with it, no
// server is started here, and the server's state outlives a run of the app.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ApiServer;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Host
{
    public static class Program
    {
        private const string Help = "Type: <field> = <text> | <command> [parameter] | tab <0-4> | import | update | show [<path>] | back | quit";

        public static async Task Main(string[] args)
        {
            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable("PRIVAREL_API_PORT"), out port))
                port = 5443;
            var data = Environment.GetEnvironmentVariable("PRIVAREL_DATA");
            if (string.IsNullOrEmpty(data))
                data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".privarel");

            var certificate = Environment.GetEnvironmentVariable("PRIVAREL_API_CERT");
            if (!string.IsNullOrEmpty(certificate))
            {
                await Run(HostApp.Start(data, port, System.Security.Cryptography.X509Certificates.X509Certificate2.CreateFromPem(File.ReadAllText(certificate))));
                return;
            }
            await using (var server = await ApiServerHost.StartAsync(port))
                await Run(HostApp.Start(data, server));
        }

        private static async Task Run(HostApp host)
        {
            await host.Idle();
            Print(host.Presenter.Current);
            HostConsole.Print(Help);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (HostConsole.TryAnswerPending(line))
                {
                    await host.Idle();
                    Print(host.Presenter.Current);
                    continue;
                }
                line = line.Trim();
                if (line == "quit")
                    break;
                try
                {
                    await Do(host, line);
                }
                catch (Exception ex)
                {
                    HostConsole.Print("[error] " + (ex.InnerException ?? ex).Message);
                }
            }
        }

        private static async Task Do(HostApp host, string line)
        {
            var current = host.Presenter.Current;
            if (line.Length == 0)
                return;
            if (line == "back")
            {
                // The phone's back key: the screen's own back button where it has one, else the screen closes.
                var back = Presenter.Resolve(current, "Header.LeftButton.ClickCommand") as System.Windows.Input.ICommand;
                if (back != null)
                    back.Execute(null);
                else
                    host.Presenter.ChangePresentation(new MvvmCross.Core.ViewModels.MvxClosePresentationHint(current));
            }
            else if (line == "show" || line.StartsWith("show "))
            {
                var path = line.Substring(4).Trim();
                Print(path.Length == 0 ? current : Presenter.Resolve(current, path));
                return;
            }
            else if (line == "update")
            {
                // The about screen's check-for-updates button.
                if (!await Mvx.Resolve<IAppService>().CheckUpdate())
                    Mvx.Resolve<Cynovio.MvvmCross.Plugin.Dialogs.IMvxDialogService>().Toast("已是最新版本", true);
            }
            else if (line.StartsWith("tab "))
            {
                // What MainView does when a tab is tapped.
                var main = host.Presenter.Stack.OfType<PrivaRel.Core.ViewModels.MainViewModel>().LastOrDefault();
                var index = int.Parse(line.Substring(4).Trim());
                if (main != null && (main.CanChange == null || main.CanChange(index)))
                {
                    main.TabChangedCommand?.Execute(index);
                    if (index == 2)
                        HostImportMedia.Shoot();
                }
            }
            else if (line == "import")
                HostImportMedia.ForOrder(current); // an order screen's report button: pick the media, then the report editor
            else if (line.Contains("=") && !line.Substring(0, line.IndexOf('=')).Trim().Contains(' '))
            {
                var at = line.IndexOf('=');
                host.Set(line.Substring(0, at).Trim(), line.Substring(at + 1).Trim());
                return;
            }
            else
            {
                var space = line.IndexOf(' ');
                var task = space < 0 ? Presenter.Run(current, line) : Presenter.Run(current, line.Substring(0, space), line.Substring(space + 1).Trim());
                // A command that asks something waits for the typed answer: don't block the console on it.
                _ = task.ContinueWith(t => HostConsole.Print("[error] " + t.Exception.InnerException.Message), TaskContinuationOptions.OnlyOnFaulted);
                await Task.WhenAny(task, Task.Delay(2000));
            }
            await host.Idle();
            Print(host.Presenter.Current);
        }

        private static void Print(object target)
        {
            if (target == null)
            {
                HostConsole.Print("(nothing)");
                return;
            }
            if (target is MvvmCross.FieldBinding.INotifyChange || target is System.Collections.IEnumerable || Presenter.Simple(target.GetType()))
            {
                // A field, a plain value or a list: each item on its own line, with its index for a path.
                var value = target is MvvmCross.FieldBinding.INotifyChange ? ((MvvmCross.FieldBinding.INotifyChange)target).Value : target;
                var items = value as System.Collections.IEnumerable;
                if (items == null || value is string)
                    HostConsole.Print("  " + (value ?? "null"));
                else
                    foreach (var line in items.Cast<object>().Select((item, i) => i + ": " + Presenter.Summary(item) + "; " + string.Join("; ", Presenter.Describe(item))))
                        HostConsole.Print("  " + line);
                return;
            }
            var title = Presenter.Resolve(target, "Header.Title");
            title = title is MvvmCross.FieldBinding.INotifyChange ? ((MvvmCross.FieldBinding.INotifyChange)title).Value : title;
            HostConsole.Print("== " + target.GetType().FullName.Replace("PrivaRel.Core.ViewModels.", "") + (title != null ? " — " + title : ""));
            foreach (var line in Presenter.Describe(target, "", target is MvvmCross.Core.ViewModels.IMvxViewModel ? 0 : 1))
                HostConsole.Print("  " + line);
        }
    }
}
