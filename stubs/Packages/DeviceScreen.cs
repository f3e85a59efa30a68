// Stand-in for the device's screen (the display part of the Xamarin.Forms Android platform stand-in).
// It shows the visible pages as text: each page's title and its view model's properties and commands,
// with the dialog or camera that waits for an answer, and the loading dialogs and toasts. A typed line is
// the user's touch: "Name = value" sets a property ("N.Name = value" one of list item N), "Name [arg]"
// runs a command (an arg may pick a list item by number or text), "back" presses back, "menu" opens the
// master page, "cancel" cancels a loading dialog; while a dialog or the camera waits, the line is its answer. The next
// line may come while the work of the last one runs. A command is off, as its page's button is, while every element that
// the page's XAML binds to it is bound disabled or hidden.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms.Platform.Android
{
    public static class DeviceScreen
    {
        private static readonly object Gate = new object();
        private static readonly List<Overlay> Overlays = new List<Overlay>();
        private static readonly ConditionalWeakTable<object, List<(string Command, string[] Paths)>> CommandBindings = new ConditionalWeakTable<object, List<(string Command, string[] Paths)>>();
        private static TaskCompletionSource<string> _answer;
        private static string _question;
        /// <summary>
        /// Completes when the next question is posted. Ask swaps in a fresh one under Gate, so a
        /// waiter only sees a question asked after it looked.
        /// </summary>
        private static TaskCompletionSource<bool> _asked = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private static TaskCompletionSource<bool> _pagesChanged = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private static string _shown;

        // Raised with a line to print: the screen after it changed, a toast, a dialog.
        public static event Action<string> Printed;

        // The back key of the activity on screen; set by the platform when it loads the application.
        internal static Action BackPressed { get; set; }

        public static bool IsAsking => _answer != null;

        public static string Text
        {
            get
            {
                var text = new StringBuilder();
                foreach (var page in VisibleViewModelPages())
                    Describe(page, text);
                lock (Gate)
                {
                    foreach (var overlay in Overlays)
                        text.AppendLine($"[Loading] {overlay.Title}{(overlay.OnCancel != null ? "  (cancel)" : string.Empty)}");
                    if (_question != null)
                        text.AppendLine(_question);
                }
                return text.ToString();
            }
        }

        // Shows a question (a dialog, the camera) and waits for the line that answers it.
        internal static Task<string> Ask(string question)
        {
            var answer = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            TaskCompletionSource<bool> asked;
            lock (Gate)
            {
                _question = question;
                _answer = answer;
                asked = _asked;
                _asked = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
            Print(question);
            asked.TrySetResult(true);
            return answer.Task;
        }

        // From a page's InitializeComponent (the XAML build step): an element of the page runs the command while the paths
        // its IsEnabled and IsVisible bind to hold true.
        public static void BindCommand(object page, string command, params string[] paths)
        {
            lock (Gate)
                CommandBindings.GetOrCreateValue(page).Add((command, paths));
        }

        internal static Acr.UserDialogs.IProgressDialog ShowLoading(string title, Action onCancel)
        {
            var overlay = new Overlay(title) { OnCancel = onCancel };
            lock (Gate)
                Overlays.Add(overlay);
            Print($"[Loading] {title}");
            return overlay;
        }

        internal static void Print(string text) => Printed?.Invoke(text);

        // The pages on screen changed: shows them, and lets a typed line that waits for its work return.
        internal static void OnPagesChanged()
        {
            Show();
            Interlocked.Exchange(ref _pagesChanged, new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).TrySetResult(true);
        }

        // Prints the screen when it differs from what was last shown.
        internal static void Show()
        {
            var text = Text;
            if (text != Interlocked.Exchange(ref _shown, text))
                Print(text);
        }

        // Hands a typed line to the screen, as a touch on the main thread, and returns once what it started has finished,
        // asks something, changes the pages on screen or has run a moment; the screen is shown again when it ends, so
        // the next line can reach the app while the work runs.
        public static async Task Type(string line)
        {
            line = line?.Trim() ?? string.Empty;
            TaskCompletionSource<string> answer;
            Task asked;
            // Captured before the line runs, so a page change during the work completes it.
            var pagesChanged = _pagesChanged.Task;
            lock (Gate)
            {
                answer = _answer;
                _answer = null;
                _question = null;
                asked = _asked.Task;
            }

            if (answer != null)
            {
                answer.TrySetResult(line);
                // Once answered, Type returns when the app asks again, the pages change, or 200 ms
                // pass.
                await Task.WhenAny(asked, pagesChanged, Task.Delay(200));
                return;
            }

            var work = Ended(await OnMainThread(() => Interpret(line)));
            await Task.WhenAny(work, asked, pagesChanged, Task.Delay(1000));
            // The work is still running, so the screen is shown now; Ended shows it again when the
            // work ends.
            if (!work.IsCompleted && !IsAsking)
                Show();
        }

        // Shows what the work of a typed line left on screen, or its error, once it ends.
        private static async Task Ended(Task work)
        {
            await Task.WhenAny(work);
            if (work.IsFaulted)
                Print($"[Error] {work.Exception.GetBaseException().Message}");
            else if (!IsAsking)
                Show();
        }

        private static Task Interpret(string line)
        {
            switch (line.ToLowerInvariant())
            {
                case "":
                    return Task.CompletedTask;
                case "back":
                    BackPressed?.Invoke();
                    return Task.CompletedTask;
                case "menu":
                    var masterDetail = Application.Current?.VisiblePages.OfType<MasterDetailPage>().LastOrDefault();
                    if (masterDetail != null)
                        masterDetail.IsPresented = true;
                    return Task.CompletedTask;
                case "cancel":
                    Overlay overlay;
                    lock (Gate)
                        overlay = Overlays.LastOrDefault(o => o.OnCancel != null);
                    overlay?.OnCancel();
                    return Task.CompletedTask;
            }

            var equals = line.IndexOf('=');
            // A leading '=' does not make a property line; such a line is taken as a command name.
            if (equals > 0)
                return SetProperty(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim());

            var space = line.IndexOf(' ');
            return RunCommand(space < 0 ? line : line.Substring(0, space), space < 0 ? null : line.Substring(space + 1).Trim());
        }

        private static Task SetProperty(string name, string value)
        {
            var (target, property) = Find(name, p => p.PropertyType != typeof(ICommand) && p.CanWrite && p.SetMethod.IsPublic);
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object converted;
            // An empty value clears reference and nullable properties. For a plain value type it
            // goes to the converter.
            if (value.Length == 0 && (!type.IsValueType || type != property.PropertyType))
                converted = null;
            else if (type.IsEnum)
                converted = Enum.Parse(type, value, true);
            else if (type == typeof(TimeSpan))
                converted = TimeSpan.Parse(value, CultureInfo.InvariantCulture);
            else if (type == typeof(DateTime))
                converted = DateTime.Parse(value, CultureInfo.InvariantCulture);
            else
                converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            property.SetValue(target, converted);
            return Task.CompletedTask;
        }

        private static Task RunCommand(string name, string argument)
        {
            var (target, property) = Find(name, p => typeof(ICommand).IsAssignableFrom(p.PropertyType));
            var command = (ICommand)property.GetValue(target);
            var parameterType = command.GetType().IsGenericType ? command.GetType().GetGenericArguments()[0] : null;
            // A string parameter is taken as typed, unless the view model has string items to pick
            // from.
            var parameter = argument == null ? null : parameterType == null || parameterType == typeof(string) && !Items(target, parameterType).Any()
                ? (object)argument
                : Pick(target, parameterType, argument);

            if (IsBoundOff(VisibleViewModelPages().FirstOrDefault(p => p.BindingContext == target), property.Name) || !command.CanExecute(parameter))
                throw new InvalidOperationException($"{name} can't run now");

            var executeAsync = command.GetType().GetMethod("ExecuteAsync", new[] { typeof(object) });
            if (executeAsync != null)
                return (Task)executeAsync.Invoke(command, new[] { parameter });

            command.Execute(parameter);
            return Task.CompletedTask;
        }

        // A list item of the view model by its number (from 1) or by a text one of its properties holds.
        private static object Pick(object viewModel, Type itemType, string argument)
        {
            var items = Items(viewModel, itemType).ToList();
            if (int.TryParse(argument, out var number) && number >= 1 && number <= items.Count)
                return items[number - 1];
            return items.FirstOrDefault(item => Texts(item).Any(t => string.Equals(t, argument, StringComparison.OrdinalIgnoreCase)))
                ?? throw new ArgumentException($"No item \"{argument}\"");
        }

        private static IEnumerable<object> Items(object viewModel, Type itemType)
        {
            return viewModel.GetType().GetProperties()
                .Where(p => typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string))
                .SelectMany(p => Flatten(p.GetValue(viewModel) as IEnumerable))
                .Where(itemType.IsInstanceOfType);
        }

        private static IEnumerable<object> Flatten(IEnumerable items)
        {
            foreach (var item in items ?? Array.Empty<object>())
            {
                if (item is IEnumerable group && !(item is string))
                    foreach (var inner in Flatten(group))
                        yield return inner;
                else
                    yield return item;
            }
        }

        private static IEnumerable<string> Texts(object item)
        {
            if (item is string text)
                return new[] { text };
            return item.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetIndexParameters().Length == 0)
                .Select(p => (string)p.GetValue(item)).Where(t => !string.IsNullOrEmpty(t));
        }

        // The view models on screen, innermost first; a name is looked for in them in that order. A name
        // "N.Name" is of a page's list item N (a switch or check box in its row).
        private static (object, PropertyInfo) Find(string name, Func<PropertyInfo, bool> kind)
        {
            var dot = name.IndexOf('.');
            var item = dot > 0 && int.TryParse(name.Substring(0, dot), out var number) ? number : 0;
            foreach (var page in VisibleViewModelPages().Reverse())
            {
                var target = item > 0 ? ShownItems(page.BindingContext).ElementAtOrDefault(item - 1) : page.BindingContext;
                var property = target?.GetType().GetProperty(item > 0 ? name.Substring(dot + 1) : name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && kind(property))
                    return (target, property);
            }
            throw new ArgumentException($"Nothing named \"{name}\" on screen");
        }

        // The list items a page shows, in the order they are numbered.
        private static IEnumerable<object> ShownItems(object viewModel)
        {
            return ShownProperties(viewModel)
                .Select(p => Value(p, viewModel))
                .Where(v => v is IEnumerable && !(v is string))
                .SelectMany(v => Flatten((IEnumerable)v));
        }

        // The view model's own properties (not MvvmCross's), by name.
        private static IEnumerable<PropertyInfo> Properties(object viewModel)
        {
            return viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType.Namespace?.StartsWith("MvvmCross") != true)
                .OrderBy(p => p.Name);
        }

        // The values and lists the page shows under its title, in the order they are shown.
        private static IEnumerable<PropertyInfo> ShownProperties(object viewModel) => Properties(viewModel).Where(p => IsShown(p.PropertyType) && p.Name != "Title");

        private static IEnumerable<Page> VisibleViewModelPages()
        {
            var pages = Application.Current?.VisiblePages ?? new List<Page>();
            // A view model shown by several pages counts once, by its last page.
            return pages.Where(p => p.BindingContext != null).GroupBy(p => p.BindingContext).Select(g => g.Last());
        }

        private static void Describe(Page page, StringBuilder text)
        {
            var viewModel = page.BindingContext;
            var properties = Properties(viewModel).ToList();
            var title = page.Title ?? properties.FirstOrDefault(p => p.Name == "Title")?.GetValue(viewModel);
            text.AppendLine($"== {title} ({viewModel.GetType().Name}) ==");

            var number = 0;
            foreach (var property in ShownProperties(viewModel))
            {
                var value = Value(property, viewModel);
                if (value is IEnumerable list && !(value is string))
                {
                    text.AppendLine($"  {property.Name}:");
                    foreach (var item in list)
                        DescribeItem(item, text, ref number);
                }
                else
                {
                    text.AppendLine($"  {property.Name} = {value}");
                }
            }

            var commands = properties.Where(p => typeof(ICommand).IsAssignableFrom(p.PropertyType))
                .Select(p => (Name: p.Name, Command: Value(p, viewModel) as ICommand))
                .Select(c => c.Command != null && !c.Command.GetType().IsGenericType && !SafeCanExecute(c.Command) || IsBoundOff(page, c.Name) ? $"{c.Name} (off)" : c.Name);
            text.AppendLine($"  Commands: {string.Join(", ", commands)}");
        }

        private static void DescribeItem(object item, StringBuilder text, ref int number)
        {
            if (item is IEnumerable group && !(item is string))
            {
                text.AppendLine($"    [{string.Join("; ", Texts(item))}]");
                foreach (var inner in group)
                    DescribeItem(inner, text, ref number);
                return;
            }

            var values = item is string ? new[] { (string)item } : item.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType == typeof(string) || p.PropertyType == typeof(bool)))
                .Select(p => $"{p.Name}={Value(p, item)}");
            // Items are numbered from 1 across all lists, with the items inside groups included.
            // Find's "N.Name" counts the same way.
            text.AppendLine($"    {++number}. {string.Join("; ", values)}");
        }

        // Values and lists are shown; commands are listed apart, and other objects are not shown.
        private static bool IsShown(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan)
                || typeof(IEnumerable).IsAssignableFrom(type);
        }

        private static object Value(PropertyInfo property, object target)
        {
            try
            {
                return property.GetValue(target);
            }
            catch (TargetInvocationException ex)
            {
                return $"<{ex.InnerException?.GetType().Name}>";
            }
        }

        // Every element that the page binds to the command is bound disabled or hidden.
        private static bool IsBoundOff(Page page, string command)
        {
            List<string[]> elements;
            lock (Gate)
                elements = page != null && CommandBindings.TryGetValue(page, out var bindings)
                    ? bindings.Where(b => b.Command == command).Select(b => b.Paths).ToList()
                    : new List<string[]>();
            // With no binding the command is not off. A path that is not false (null or true)
            // keeps the element on.
            return elements.Any() && elements.All(paths => paths.Any(path => PathValue(page.BindingContext, path) is false));
        }

        private static object PathValue(object source, string path)
        {
            foreach (var name in path.Split('.'))
            {
                var property = source?.GetType().GetProperty(name);
                source = property == null ? null : Value(property, source);
            }
            return source;
        }

        private static bool SafeCanExecute(ICommand command)
        {
            try
            {
                return command.CanExecute(null);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Task<Task> OnMainThread(Func<Task> action)
        {
            var completion = new TaskCompletionSource<Task>(TaskCreationOptions.RunContinuationsAsynchronously);
            void Run()
            {
                try
                {
                    completion.SetResult(action());
                }
                catch (Exception ex)
                {
                    // Exceptions reach Ended as a faulted task, unwrapped from reflection's
                    // TargetInvocationException.
                    completion.SetResult(Task.FromException(ex is TargetInvocationException ? ex.InnerException : ex));
                }
            }

            var context = Application.MainThreadContext;
            // With no main thread context, the action runs on the caller's thread.
            if (context == null)
                Run();
            else
                context.Post(_ => Run(), null);
            return completion.Task;
        }

        private sealed class Overlay : Acr.UserDialogs.IProgressDialog
        {
            private string _title;

            public Overlay(string title)
            {
                _title = title;
            }

            public string Title
            {
                get => _title;
                set
                {
                    _title = value;
                    Print($"[Loading] {value}");
                }
            }

            public Action OnCancel { get; set; }

            public void Dispose()
            {
                lock (Gate)
                    Overlays.Remove(this);
            }
        }
    }
}
