// Stand-in for Xamarin.Forms (core): bindable objects and properties with real value storage, change
// callbacks and bindings, the pages (content, navigation, master/detail, tabbed, modal stack) with their
// appearing/disappearing lifecycle, and the controls the project's code-behind touches. No layout and no
// drawing: the visible page is shown as text by the platform stand-in (Xamarin.Forms.Platform.Android).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public enum BindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneWayToSource,
        OneTime
    }

    public sealed class BindableProperty
    {
        public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);

        public string PropertyName { get; }

        public Type ReturnType { get; }

        public object DefaultValue { get; }

        public BindingMode DefaultBindingMode { get; }

        internal BindingPropertyChangedDelegate PropertyChanged { get; }

        private BindableProperty(string propertyName, Type returnType, object defaultValue, BindingMode defaultBindingMode, BindingPropertyChangedDelegate propertyChanged)
        {
            PropertyName = propertyName;
            ReturnType = returnType;
            DefaultValue = defaultValue ?? (returnType.IsValueType ? Activator.CreateInstance(returnType) : null);
            DefaultBindingMode = defaultBindingMode == BindingMode.Default ? BindingMode.OneWay : defaultBindingMode;
            PropertyChanged = propertyChanged;
        }

        /// <summary>
        /// The declaringType argument is ignored in this stub. Xamarin.Forms uses it, and throws
        /// ArgumentNullException when the name, return type or declaring type is null; here nulls
        /// are accepted, and a null returnType only fails later on the IsValueType check.
        /// </summary>
        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
        {
            return new BindableProperty(propertyName, returnType, defaultValue, defaultBindingMode, propertyChanged);
        }

        public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
        {
            return new BindableProperty(propertyName, returnType, defaultValue, defaultBindingMode, propertyChanged);
        }
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    // A binding to a property path of the binding context (or of Source), kept up to date both ways.
    public sealed class Binding
    {
        public string Path { get; set; }

        public BindingMode Mode { get; set; }

        public IValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        public object Source { get; set; }

        public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, object converterParameter = null, object source = null)
        {
            Path = path;
            Mode = mode;
            Converter = converter;
            ConverterParameter = converterParameter;
            Source = source;
        }
    }

    public abstract class BindableObject : INotifyPropertyChanged
    {
        public static readonly BindableProperty BindingContextProperty =
            BindableProperty.Create(nameof(BindingContext), typeof(object), typeof(BindableObject), propertyChanged: (b, o, n) => b.OnBindingContextChanged());

        private readonly Dictionary<BindableProperty, object> _values = new Dictionary<BindableProperty, object>();
        private readonly List<BindingExpression> _bindings = new List<BindingExpression>();

        public event PropertyChangedEventHandler PropertyChanged;

        public object BindingContext
        {
            get => GetValue(BindingContextProperty);
            set => SetValue(BindingContextProperty, value);
        }

        public object GetValue(BindableProperty property)
        {
            lock (_values)
                return _values.TryGetValue(property, out var value) ? value : property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            object oldValue;
            lock (_values)
            {
                oldValue = GetValue(property);
                if (Equals(oldValue, value))
                    return;
                _values[property] = value;
            }

            property.PropertyChanged?.Invoke(this, oldValue, value);
            OnPropertyChanged(property.PropertyName);
            foreach (var binding in _bindings.Where(b => b.Property == property))
                binding.PushToSource(value);
        }

        public void SetBinding(BindableProperty targetProperty, Binding binding)
        {
            var expression = new BindingExpression(this, targetProperty, binding);
            _bindings.Add(expression);
            expression.Apply();
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnBindingContextChanged()
        {
            foreach (var binding in _bindings)
                binding.Apply();
        }

        private sealed class BindingExpression
        {
            private readonly BindableObject _target;
            private readonly Binding _binding;
            private readonly List<INotifyPropertyChanged> _watched = new List<INotifyPropertyChanged>();
            private bool _updating;

            public BindableProperty Property { get; }

            private BindingMode Mode => _binding.Mode == BindingMode.Default ? Property.DefaultBindingMode : _binding.Mode;

            public BindingExpression(BindableObject target, BindableProperty property, Binding binding)
            {
                _target = target;
                Property = property;
                _binding = binding;
            }

            // Resolves the path, watching each object on the way, and sets the target from the source.
            public void Apply()
            {
                foreach (var watched in _watched)
                    watched.PropertyChanged -= OnSourceChanged;
                _watched.Clear();

                var value = _binding.Source ?? _target.BindingContext;
                foreach (var part in (_binding.Path ?? string.Empty).Split('.', StringSplitOptions.RemoveEmptyEntries))
                {
                    if (value is INotifyPropertyChanged notifier)
                    {
                        notifier.PropertyChanged += OnSourceChanged;
                        _watched.Add(notifier);
                    }
                    value = value?.GetType().GetProperty(part)?.GetValue(value);
                }

                if (Mode == BindingMode.OneWayToSource || _updating)
                    return;

                if (_binding.Converter != null)
                    value = _binding.Converter.Convert(value, Property.ReturnType, _binding.ConverterParameter, CultureInfo.CurrentCulture);

                _updating = true;
                try
                {
                    _target.SetValue(Property, value ?? Property.DefaultValue);
                }
                finally
                {
                    _updating = false;
                }
            }

            public void PushToSource(object value)
            {
                if (_updating || (Mode != BindingMode.TwoWay && Mode != BindingMode.OneWayToSource))
                    return;

                var parts = (_binding.Path ?? string.Empty).Split('.', StringSplitOptions.RemoveEmptyEntries);
                var source = _binding.Source ?? _target.BindingContext;
                foreach (var part in parts.Take(parts.Length - 1))
                    source = source?.GetType().GetProperty(part)?.GetValue(source);

                var property = parts.Length == 0 ? null : source?.GetType().GetProperty(parts.Last());
                if (property == null || !property.CanWrite)
                    return;

                if (_binding.Converter != null)
                    value = _binding.Converter.ConvertBack(value, property.PropertyType, _binding.ConverterParameter, CultureInfo.CurrentCulture);

                _updating = true;
                try
                {
                    property.SetValue(source, value);
                }
                finally
                {
                    _updating = false;
                }
            }

            private void OnSourceChanged(object sender, PropertyChangedEventArgs e) => Apply();
        }
    }

    public abstract class Element : BindableObject
    {
        private Element _parent;

        public string AutomationId { get; set; }

        /// <summary>
        /// Setting Parent here does not pass BindingContext down to the child. In Xamarin.Forms a
        /// child inherits its parent's binding context, so bindings on children here resolve only
        /// against a context set on the child itself.
        /// </summary>
        public Element Parent
        {
            get => _parent;
            set
            {
                if (_parent == value)
                    return;
                _parent = value;
                OnPropertyChanged();
            }
        }
    }

    public struct Rectangle
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    public class VisualElement : Element
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create(nameof(HeightRequest), typeof(double), typeof(VisualElement), -1d);

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        public bool IsEnabled
        {
            get => (bool)GetValue(IsEnabledProperty);
            set => SetValue(IsEnabledProperty, value);
        }

        public double HeightRequest
        {
            get => (double)GetValue(HeightRequestProperty);
            set => SetValue(HeightRequestProperty, value);
        }

        /// <summary>
        /// Bounds is never assigned in this stub, so Width and Height always read 0. Xamarin.Forms
        /// starts them at -1 and updates them on each layout pass.
        /// </summary>
        public double Width => Bounds.Width;

        public double Height => Bounds.Height;

        public Rectangle Bounds { get; private set; }

        /// <summary>
        /// No code in VisualElement raises SizeChanged or MeasureInvalidated, and C# lets only the
        /// declaring class raise them, so handlers never run. Xamarin.Forms raises them when the
        /// size changes or a measure is invalidated.
        /// </summary>
        public event EventHandler SizeChanged;

        public event EventHandler MeasureInvalidated;

        /// <summary>
        /// Returns true without moving focus or raising any focus event. Xamarin.Forms returns
        /// whether the element actually took focus.
        /// </summary>
        public bool Focus() => true;

        public void ForceLayout()
        {
        }
    }

    public class View : VisualElement
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class ContentView : View
    {
        public View Content { get; set; }
    }

    public class ScrollView : View
    {
    }

    public class Grid : View
    {
    }

    public enum StackOrientation
    {
        Vertical,
        Horizontal
    }

    public class StackLayout : View
    {
        public StackOrientation Orientation { get; set; }
    }

    public class Constraint
    {
        private Constraint()
        {
        }

        /// <summary>
        /// Each factory ignores its size or measure delegate and returns an empty Constraint.
        /// Xamarin.Forms keeps the delegate and calls it during layout.
        /// </summary>
        public static Constraint Constant(double size) => new Constraint();

        public static Constraint RelativeToParent(Func<RelativeLayout, double> measure) => new Constraint();

        public static Constraint RelativeToView(View view, Func<RelativeLayout, View, double> measure) => new Constraint();
    }

    public class RelativeLayout : View
    {
        public static readonly BindableProperty XConstraintProperty = BindableProperty.CreateAttached("XConstraint", typeof(Constraint), typeof(RelativeLayout), null);
        public static readonly BindableProperty YConstraintProperty = BindableProperty.CreateAttached("YConstraint", typeof(Constraint), typeof(RelativeLayout), null);
        public static readonly BindableProperty WidthConstraintProperty = BindableProperty.CreateAttached("WidthConstraint", typeof(Constraint), typeof(RelativeLayout), null);
        public static readonly BindableProperty HeightConstraintProperty = BindableProperty.CreateAttached("HeightConstraint", typeof(Constraint), typeof(RelativeLayout), null);
    }

    public class Label : View
    {
        /// <summary>
        /// Text is a plain property here, not backed by a BindableProperty as in Xamarin.Forms.
        /// Setting it raises no PropertyChanged, and it cannot be the target of SetBinding.
        /// </summary>
        public string Text { get; set; }
    }

    public class Button : View
    {
        public string Text { get; set; }

        /// <summary>
        /// Nothing in this stub executes Command or raises a Clicked event. In Xamarin.Forms a
        /// press runs the command and honours CanExecute.
        /// </summary>
        public ICommand Command { get; set; }
    }

    public enum KeyboardFlags
    {
        None = 0
    }

    public class Keyboard
    {
        private Keyboard()
        {
        }

        public static Keyboard Create(KeyboardFlags flags) => new Keyboard();
    }

    public interface IEntryController
    {
        void SendCompleted();
    }

    public class Entry : View, IEntryController
    {
        /// <summary>
        /// Text is a plain property here, unlike the bindable Entry.Text of Xamarin.Forms. Changing
        /// it raises neither PropertyChanged nor TextChanged, and only Completed can be raised,
        /// through IEntryController.SendCompleted.
        /// </summary>
        public string Text { get; set; }

        public Keyboard Keyboard { get; set; }

        public event EventHandler Completed;

        void IEntryController.SendCompleted() => Completed?.Invoke(this, EventArgs.Empty);
    }

    public class Image : View
    {
    }

    public class ActivityIndicator : View
    {
        public bool IsRunning { get; set; }
    }

    public class DatePicker : View
    {
    }

    public class TapGestureRecognizer : Element
    {
        public ICommand Command { get; set; }

        /// <summary>
        /// Tapped can be raised only inside this class, which never does it, so handlers never run
        /// and Command is never executed. Xamarin.Forms raises Tapped and runs Command on each tap.
        /// </summary>
        public event EventHandler Tapped;
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem)
        {
            SelectedItem = selectedItem;
        }

        public object SelectedItem { get; }
    }

    public class ListView : View
    {
        public IEnumerable ItemsSource { get; set; }

        /// <summary>
        /// ItemSelected can be raised only inside ListView, which never does it, and there is no
        /// SelectedItem to set. In Xamarin.Forms selecting a row raises the event.
        /// </summary>
        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;
    }

    public abstract class ImageSource : Element
    {
        public static ImageSource FromFile(string file) => new FileImageSource { File = file };
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }
    }

    public enum TargetIdiom
    {
        Unsupported,
        Phone,
        Tablet,
        Desktop,
        TV,
        Watch
    }

    public enum NamedSize
    {
        Default,
        Micro,
        Small,
        Medium,
        Large
    }

    public static class Device
    {
        /// <summary>
        /// Always reports Phone. Xamarin.Forms reports the idiom of the running device, for example
        /// Tablet on a large screen.
        /// </summary>
        public static TargetIdiom Idiom => TargetIdiom.Phone;

        /// <summary>
        /// Sizes come from the enum position alone and ignore targetElementType: Default (0) gives
        /// 14 + 2 × (0 − 2) = 10, Small gives 14, Large gives 18. Xamarin.Forms asks the platform
        /// for sizes per element type.
        /// </summary>
        public static double GetNamedSize(NamedSize size, Type targetElementType) => 14 + 2 * ((int)size - 2);

        /// <summary>
        /// When the caller is already on the main thread, or no main-thread context exists, the
        /// action runs at once, before this method returns. Xamarin.Forms on Android always queues
        /// it to run later. Code that relies on the delay can behave differently here.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            var context = Application.MainThreadContext;
            if (context == null || SynchronizationContext.Current == context)
                action();
            else
                context.Post(_ => action(), null);
        }
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(Page), null);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public FileImageSource Icon { get; set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        internal bool HasAppeared { get; private set; }

        protected virtual void OnAppearing()
        {
        }

        protected virtual void OnDisappearing()
        {
        }

        protected virtual bool OnBackButtonPressed() => false;

        public void SendAppearing()
        {
            if (HasAppeared)
                return;
            HasAppeared = true;
            OnAppearing();
        }

        public void SendDisappearing()
        {
            if (!HasAppeared)
                return;
            HasAppeared = false;
            OnDisappearing();
        }

        public bool SendBackButtonPressed() => OnBackButtonPressed();

        // The pages shown now when this page is shown: this page and, inward, the visible child pages.
        internal virtual IEnumerable<Page> VisiblePages()
        {
            yield return this;
        }

        internal virtual IEnumerable<Page> ChildPages() => Enumerable.Empty<Page>();

        internal IEnumerable<Page> AllPages() => new[] { this }.Concat(ChildPages().SelectMany(p => p.AllPages()));

        protected void PagesChanged()
        {
            Application.Current?.OnPagesChanged();
        }
    }

    public class ContentPage : Page
    {
        public View Content { get; set; }
    }

    public class NavigationPage : Page
    {
        public static readonly BindableProperty HasBackButtonProperty = BindableProperty.CreateAttached("HasBackButton", typeof(bool), typeof(NavigationPage), true);
        public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.CreateAttached("HasNavigationBar", typeof(bool), typeof(NavigationPage), true);
        public static readonly BindableProperty BackButtonTitleProperty = BindableProperty.CreateAttached("BackButtonTitle", typeof(string), typeof(NavigationPage), null);

        private readonly List<Page> _stack = new List<Page>();

        public NavigationPage(Page root)
        {
            Push(root);
        }

        public IReadOnlyList<Page> Pages => _stack.ToList();

        public Page CurrentPage => _stack.LastOrDefault();

        public static void SetHasBackButton(BindableObject page, bool value) => page.SetValue(HasBackButtonProperty, value);

        public static void SetHasNavigationBar(BindableObject page, bool value) => page.SetValue(HasNavigationBarProperty, value);

        public static void SetBackButtonTitle(BindableObject page, string value) => page.SetValue(BackButtonTitleProperty, value);

        public Task PushAsync(Page page, bool animated = true)
        {
            Push(page);
            PagesChanged();
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync(bool animated = true)
        {
            if (_stack.Count <= 1)
                return Task.FromResult<Page>(null);
            var page = CurrentPage;
            RemovePage(page);
            return Task.FromResult(page);
        }

        public void RemovePage(Page page)
        {
            if (_stack.Remove(page))
            {
                page.Parent = null;
                PagesChanged();
            }
        }

        private void Push(Page page)
        {
            _stack.Add(page);
            page.Parent = this;
        }

        protected override bool OnBackButtonPressed()
        {
            if (CurrentPage?.SendBackButtonPressed() == true)
                return true;
            if (_stack.Count > 1)
            {
                PopAsync();
                return true;
            }
            return base.OnBackButtonPressed();
        }

        internal override IEnumerable<Page> VisiblePages() => base.VisiblePages().Concat(CurrentPage?.VisiblePages() ?? Enumerable.Empty<Page>());

        internal override IEnumerable<Page> ChildPages() => _stack.ToList();
    }

    public enum MasterBehavior
    {
        Default,
        SplitOnLandscape,
        Split,
        Popover,
        SplitOnPortrait
    }

    public class MasterDetailPage : Page
    {
        private Page _master;
        private Page _detail;
        private bool _isPresented;

        public MasterBehavior MasterBehavior { get; set; }

        public Page Master
        {
            get => _master;
            set => SetChild(ref _master, value);
        }

        public Page Detail
        {
            get => _detail;
            set => SetChild(ref _detail, value);
        }

        public bool IsPresented
        {
            get => _isPresented;
            set
            {
                if (_isPresented == value)
                    return;
                _isPresented = value;
                OnPropertyChanged();
                PagesChanged();
            }
        }

        private void SetChild(ref Page field, Page value, [CallerMemberName] string propertyName = null)
        {
            if (field == value)
                return;
            if (field != null)
                field.Parent = null;
            field = value;
            if (value != null)
                value.Parent = this;
            OnPropertyChanged(propertyName);
            PagesChanged();
        }

        protected override bool OnBackButtonPressed()
        {
            if (IsPresented)
            {
                if (Master?.SendBackButtonPressed() != true)
                    IsPresented = false;
                return true;
            }
            return Detail?.SendBackButtonPressed() ?? false;
        }

        internal override IEnumerable<Page> VisiblePages()
        {
            var inner = IsPresented ? Master : Detail;
            return base.VisiblePages().Concat(inner?.VisiblePages() ?? Enumerable.Empty<Page>());
        }

        internal override IEnumerable<Page> ChildPages() => new[] { Master, Detail }.Where(p => p != null);
    }

    public abstract class MultiPage<T> : Page where T : Page
    {
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(MultiPage<T>), null, BindingMode.TwoWay,
                (b, o, n) => ((MultiPage<T>)b).OnSelectedItemChanged(n));

        private T _currentPage;

        protected MultiPage()
        {
            var children = new ObservableCollection<T>();
            children.CollectionChanged += (s, e) =>
            {
                foreach (var page in e.OldItems?.Cast<T>() ?? Enumerable.Empty<T>())
                    page.Parent = null;
                // New pages get this page as Parent before CurrentPage is adjusted, and the first
                // page added becomes CurrentPage. SelectedItem is not updated when CurrentPage
                // changes this way.
                foreach (var page in e.NewItems?.Cast<T>() ?? Enumerable.Empty<T>())
                    page.Parent = this;
                PagesChanged();
                if (CurrentPage == null || !Children.Contains(CurrentPage))
                    CurrentPage = Children.FirstOrDefault();
            };
            Children = children;
        }

        public IList<T> Children { get; }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public T CurrentPage
        {
            get => _currentPage;
            set
            {
                if (_currentPage == value)
                    return;
                _currentPage = value;
                OnPropertyChanged();
                OnCurrentPageChanged();
                PagesChanged();
            }
        }

        protected virtual void OnCurrentPageChanged()
        {
        }

        private void OnSelectedItemChanged(object item)
        {
            if (item is T page && Children.Contains(page))
                CurrentPage = page;
        }

        protected override bool OnBackButtonPressed() => CurrentPage?.SendBackButtonPressed() ?? false;

        internal override IEnumerable<Page> VisiblePages() => base.VisiblePages().Concat(CurrentPage?.VisiblePages() ?? Enumerable.Empty<Page>());

        internal override IEnumerable<Page> ChildPages() => Children.ToList();
    }

    public class TabbedPage : MultiPage<Page>
    {
    }

    public sealed class ResourceDictionary : Dictionary<string, object>
    {
    }

    public class Application : Element
    {
        private readonly List<Page> _modalStack = new List<Page>();
        private readonly List<Page> _popupStack = new List<Page>();
        private Page _mainPage;
        private List<Page> _visible = new List<Page>();
        private List<Page> _all = new List<Page>();

        // Where the UI runs: Android's main thread.
        internal static SynchronizationContext MainThreadContext => global::Android.App.Application.SynchronizationContext;

        public static Application Current { get; set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public Page MainPage
        {
            get => _mainPage;
            set
            {
                if (_mainPage == value)
                    return;
                if (_mainPage != null)
                    _mainPage.Parent = null;
                _mainPage = value;
                if (value != null)
                    value.Parent = this;
                OnPropertyChanged();
                OnPagesChanged();
            }
        }

        public IReadOnlyList<Page> ModalStack => _modalStack.ToList();

        internal IReadOnlyList<Page> PopupStack => _popupStack.ToList();

        // Set by the platform once the application is loaded into an activity.
        internal bool IsAttached { get; set; }

        // Raised after the pages on screen changed, with the pages that left the application.
        internal event EventHandler<IReadOnlyList<Page>> PagesChanged;

        protected virtual void OnStart()
        {
        }

        protected virtual void OnSleep()
        {
        }

        protected virtual void OnResume()
        {
        }

        internal void SendStart() => OnStart();

        internal void SendSleep() => OnSleep();

        internal void SendResume() => OnResume();

        internal void PushModal(Page page) => Push(_modalStack, page);

        internal Page PopModal() => Remove(_modalStack, _modalStack.LastOrDefault());

        internal void PushPopup(Page page) => Push(_popupStack, page);

        internal Page RemovePopup(Page page) => Remove(_popupStack, page);

        private void Push(List<Page> stack, Page page)
        {
            page.Parent = this;
            stack.Add(page);
            OnPagesChanged();
        }

        private Page Remove(List<Page> stack, Page page)
        {
            if (page != null && stack.Remove(page))
            {
                page.Parent = null;
                OnPagesChanged();
            }
            return page;
        }

        // The pages on screen: the top modal page, else the main page, each with its visible children; popups over them.
        public IReadOnlyList<Page> VisiblePages
        {
            get
            {
                var pages = (_modalStack.LastOrDefault() ?? MainPage)?.VisiblePages() ?? Enumerable.Empty<Page>();
                return pages.Concat(_popupStack.SelectMany(p => p.VisiblePages())).ToList();
            }
        }

        // Back goes to the top popup, else to the page on screen; false when nothing handles it.
        internal bool SendBackButtonPressed()
        {
            var popup = _popupStack.LastOrDefault();
            if (popup != null)
                return popup.SendBackButtonPressed();

            var top = _modalStack.LastOrDefault();
            if (top != null)
            {
                if (!top.SendBackButtonPressed())
                    PopModal();
                return true;
            }
            return MainPage?.SendBackButtonPressed() ?? false;
        }

        // Sends Disappearing to the pages that left the screen and Appearing to those that came onto it.
        internal void OnPagesChanged()
        {
            if (!IsAttached)
                return;

            var visible = VisiblePages.ToList();
            var gone = _visible.Except(visible).Reverse().ToList();
            var come = visible.Except(_visible).ToList();
            _visible = visible;
            foreach (var page in gone)
                page.SendDisappearing();
            foreach (var page in come)
                page.SendAppearing();

            var all = new[] { MainPage }.Concat(_modalStack).Concat(_popupStack).Where(p => p != null).SelectMany(p => p.AllPages()).ToList();
            var removed = _all.Except(all).ToList();
            _all = all;
            PagesChanged?.Invoke(this, removed);
        }
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions
    {
        Skip = 1,
        Compile = 2
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        /// <summary>
        /// The compilation option is ignored; XAML is never compiled or loaded by this stub.
        /// </summary>
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions)
        {
        }
    }
}

// Namespaces the project imports and the XAML names; nothing in them is called from C#.
namespace Xamarin.Forms.Internals
{
    internal static class NamespaceStandIn
    {
    }
}

namespace Xamarin.Forms.PlatformConfiguration
{
    internal static class NamespaceStandIn
    {
    }
}

namespace Xamarin.Forms.PlatformConfiguration.iOSSpecific
{
    internal static class NamespaceStandIn
    {
    }
}

namespace Xamarin.Forms.PlatformConfiguration.AndroidSpecific
{
    internal static class NamespaceStandIn
    {
    }
}
