// Stands in for the phone's view presenter (PrivaRel.Droid Setup.PrivarelPresenter on MvvmCross's Android presenter):
// each view model shown is loaded through the app's locator and kept on a stack like the phone's activities;
// the console prints the one on top with its fields and commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.Platform;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.FieldBinding;
using MvvmCross.Plugins.Controllers;
using PrivaRel.Core.ViewModels.Components;

namespace PrivaRel.Host
{
    public class Presenter : IMvxViewDispatcher
    {
        public static Presenter Instance { get; private set; }

        private readonly object _lock = new object();
        private readonly MvxViewModelLoader _loader;
        private readonly List<IMvxViewModel> _stack = new List<IMvxViewModel>();
        private readonly List<Task> _loading = new List<Task>();

        public Presenter(MvxApplication app)
        {
            _loader = new MvxViewModelLoader(app);
            Instance = this;
        }

        /// <summary>The view model on screen.</summary>
        public IMvxViewModel Current
        {
            get { lock (_lock) return _stack.LastOrDefault(); }
        }

        public IList<IMvxViewModel> Stack
        {
            get { lock (_lock) return _stack.ToList(); }
        }

        public bool ShowViewModel(MvxViewModelRequest request)
        {
            var viewModel = _loader.LoadViewModel(request, null);
            lock (_lock)
            {
                _stack.Add(viewModel);
                _loading.Add(Initialized(viewModel));
            }
            return true;
        }

        public void Show<TViewModel>(object parameters) where TViewModel : IMvxViewModel
        {
            ShowViewModel(new MvxViewModelRequest(typeof(TViewModel), new MvxBundle(parameters.ToSimplePropertyDictionary()), null));
        }

        /// <summary>A close hint takes the view model off the stack; a hint naming a view under "NavigationView" goes back to it.</summary>
        public bool ChangePresentation(MvxPresentationHint hint)
        {
            lock (_lock)
            {
                var close = hint as MvxClosePresentationHint;
                if (close != null)
                {
                    _stack.Remove(close.ViewModelToClose);
                    Reappear();
                    return true;
                }
                string view;
                if (hint is NavigationPresentationHint && hint.Body?.Data != null && hint.Body.Data.TryGetValue("NavigationView", out view) && view != null)
                {
                    if (view == "FaXianView")
                        view = "MainView";
                    var name = (view == "HuodongDetailsView" ? "DetailsView" : view == "WalletView" || view == "OrderView" ? "IndexView" : view).Replace("View", "ViewModel");
                    var index = _stack.FindLastIndex(vm => vm.GetType().Name == name && (view != "WalletView" && view != "OrderView" || vm.GetType().Namespace.EndsWith(view.Replace("View", ""))));
                    if (index >= 0)
                        _stack.RemoveRange(index + 1, _stack.Count - index - 1);
                    Reappear();
                }
                return true;
            }
        }

        /// <summary>Waits until the controllers of the view models shown have initialised.</summary>
        public async Task WaitForLoads()
        {
            while (true)
            {
                Task[] loading;
                lock (_lock)
                {
                    loading = _loading.ToArray();
                    _loading.Clear();
                }
                if (loading.Length == 0)
                    return;
                await Task.WhenAll(loading);
            }
        }

        private static async Task Initialized(IMvxViewModel viewModel)
        {
            var controller = (viewModel as IControllerAware)?.Controller;
            if (controller == null)
                return;
            try
            {
                await controller.WaitForInitialize();
                await Appear(viewModel);
            }
            catch (Exception ex)
            {
                HostConsole.Print("[error] " + viewModel.GetType().Name + ": " + ex.Message);
            }
        }

        /// <summary>What the phone's activity does when its window gets the focus: runs the view model's ViewApearCommand.</summary>
        private static async Task Appear(IMvxViewModel viewModel)
        {
            var command = (viewModel as PrivaRel.Core.ViewModels.BaseViewModel)?.ViewApearCommand as IMvxAsyncCommand;
            ComponentViews.Attach(viewModel);
            try
            {
                if (command != null)
                    await command.ExecuteAsync(null);
            }
            catch (Exception ex)
            {
                HostConsole.Print("[error] " + viewModel.GetType().Name + ": " + ex.Message);
            }
        }

        /// <summary>The view model uncovered by a back comes to the focus again (call inside the lock).</summary>
        private void Reappear()
        {
            var top = _stack.LastOrDefault();
            if (top != null)
                _loading.Add(Task.Run(() => Appear(top)));
        }

        #region what the console shows and does

        /// <summary>The lines that show an object: its fields with values, its commands, and what they hold one level down.</summary>
        public static IEnumerable<string> Describe(object target, string prefix = "", int depth = 0)
        {
            foreach (var member in Members(target.GetType()))
            {
                var value = Get(target, member);
                var name = prefix + member.Name;
                if (value is INotifyChange)
                    yield return name + " = " + Show(((INotifyChange)value).Value);
                else if (value is ICommand)
                    yield return name + "()";
                else if (value is IMvxViewModel)
                    yield return name + ": " + value.GetType().FullName.Replace("PrivaRel.Core.ViewModels.", "");
                else if (value != null && Simple(value.GetType()))
                {
                    if (depth > 0)
                        yield return name + " = " + value; // a row's plain values
                }
                else if (value != null && depth == 0 && (value.GetType().Namespace?.StartsWith("PrivaRel.Core") == true || value.GetType().Namespace == "Cynovio.YanZhi.AppModel"))
                    foreach (var line in Describe(value, name + ".", depth + 1))
                        yield return line;
            }
        }

        private static string Show(object value)
        {
            if (value == null)
                return "null";
            if (value is string || !(value is IEnumerable))
                return value.ToString();
            var items = ((IEnumerable)value).Cast<object>().ToList();
            return "[" + items.Count + "] " + string.Join(" | ", items.Take(10).Select(Summary));
        }

        /// <summary>A list item in one line: its simple values.</summary>
        public static string Summary(object item)
        {
            if (item == null || item is string || item.GetType().IsPrimitive || item.GetType().IsEnum)
                return item?.ToString() ?? "null";
            return string.Join(",", Members(item.GetType())
                .Select(m => Get(item, m)).Select(v => v is INotifyChange ? ((INotifyChange)v).Value : v)
                .Where(v => v != null && (v is string || v.GetType().IsPrimitive || v.GetType().IsEnum || v is decimal || v is DateTime))
                .Take(6));
        }

        private static IEnumerable<MemberInfo> Members(Type type)
        {
            return type.GetMembers(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m is FieldInfo || m is PropertyInfo && ((PropertyInfo)m).GetIndexParameters().Length == 0 && ((PropertyInfo)m).CanRead)
                .Where(m => type.IsValueType || m.DeclaringType.Namespace?.StartsWith("PrivaRel") == true || m.DeclaringType.Namespace == "Cynovio.YanZhi.AppModel");
        }

        private static object Get(object target, MemberInfo member)
        {
            try
            {
                return member is FieldInfo ? ((FieldInfo)member).GetValue(target) : ((PropertyInfo)member).GetValue(target);
            }
            catch (TargetInvocationException)
            {
                return null;
            }
        }

        /// <summary>Follows a dotted path (TabMine.Header.LeftButton) from an object.</summary>
        public static object Resolve(object target, string path)
        {
            foreach (var part in path.Split('.'))
            {
                if (target == null)
                    return null;
                var member = target.GetType().GetMember(part, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m is FieldInfo || m is PropertyInfo);
                int index;
                if (member == null && int.TryParse(part, out index) && target is IEnumerable)
                    target = ((IEnumerable)target).Cast<object>().ElementAtOrDefault(index);
                else if (member == null && target is INotifyChange)
                    target = Resolve(((INotifyChange)target).Value, part);
                else
                    target = member == null ? null : Get(target, member);
            }
            return target;
        }

        /// <summary>Sets a field (or a plain property of a simple type, such as an amount typed as text) from typed text, converted to its type.</summary>
        public static void Set(object target, string path, string text)
        {
            var field = Resolve(target, path) as INotifyChange;
            var at = path.LastIndexOf('.');
            var owner = at < 0 ? target : Resolve(target, path.Substring(0, at));
            var property = owner?.GetType().GetProperty(path.Substring(at + 1));
            if (field == null && property != null && property.CanWrite && Simple(property.PropertyType))
            {
                property.SetValue(owner, Convert(text, property.PropertyType));
                return;
            }
            if (field == null)
                throw new ArgumentException("no field " + path);
            var type = field.GetType().GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(INotifyChange<>)).GetGenericArguments()[0];
            field.Value = Simple(type) ? Convert(text, type) : Resolve(owner, text) ?? throw new ArgumentException("no item " + text); // a choice: an item by its path from the field's owner
        }

        /// <summary>Runs a command, with typed text as its parameter.</summary>
        public static async Task Run(object target, string path, string text = null)
        {
            var command = Resolve(target, path) as ICommand;
            if (command == null)
                throw new ArgumentException("no command " + path);
            var owner = path.Contains('.') ? Resolve(target, path.Substring(0, path.LastIndexOf('.'))) : target;
            var parameterType = command.GetType().IsGenericType ? command.GetType().GetGenericArguments()[0] : null;
            var parameter = text == null ? null : parameterType == null ? text : Simple(parameterType) ? Convert(text, parameterType)
                : parameterType.GetConstructor(new[] { typeof(string) }) != null ? Activator.CreateInstance(parameterType, text) // e.g. the link a web page goes to
                : Resolve(owner, text); // an item: its path from the command's owner
            // A phone's button can't be tapped while it is disabled, by its Enabled field or by the command;
            // the reply screen (PrivaRel.Droid CommentReplyView) sends with the Enter key, which has no disabled state.
            var enabled = target is PrivaRel.Core.ViewModels.XiaoXi.CommentReplyViewModel ? null : Resolve(owner, "Enabled") as INotifyChange;
            if (!command.CanExecute(parameter) || false.Equals(enabled?.Value))
            {
                HostConsole.Print("[disabled] " + path);
                return;
            }
            var async = command as IMvxAsyncCommand;
            if (async != null)
                await async.ExecuteAsync(parameter);
            else
                command.Execute(parameter);
        }

        public static bool Simple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(object) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static object Convert(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            return System.Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
