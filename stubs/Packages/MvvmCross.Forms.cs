// Stand-in for MvvmCross 6 navigation and MvvmCross.Forms: the navigation service, the view-model loader,
// the views container, and the Forms pages and presenters that turn a view model into its page (root,
// content, modal, master/detail, tabbed, and the attribute actions an app adds) and drive the view-model
// lifecycle as pages come and go. A working replacement written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Forms.Presenters;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Xamarin.Forms;

namespace MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance) : base(viewModelInstance.GetType())
        {
            ViewModelInstance = viewModelInstance;
        }

        public IMvxViewModel ViewModelInstance { get; }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request);
        IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param);
    }

    // Builds a view model and runs its lifecycle as MvvmCross 6 does: Start, Prepare, Prepare(param), then Initialize.
    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        private readonly IMvxViewModelLocatorCollection _locators;

        public MvxViewModelLoader(IMvxViewModelLocatorCollection locators)
        {
            _locators = locators;
        }

        public IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest)
                return instanceRequest.ViewModelInstance;

            var viewModel = _locators.Construct(request.ViewModelType);
            viewModel.Start();
            viewModel.Prepare();
            viewModel.InitializeTask = MvxNotifyTask.Create(() => viewModel.Initialize());
            return viewModel;
        }

        public IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param)
        {
            var viewModel = (IMvxViewModel<TParameter>)_locators.Construct(request.ViewModelType);
            viewModel.Start();
            viewModel.Prepare();
            viewModel.Prepare(param);
            viewModel.InitializeTask = MvxNotifyTask.Create(() => viewModel.Initialize());
            return viewModel;
        }
    }
}

namespace MvvmCross.Views
{
    public class MvxViewsContainer : IMvxViewsContainer
    {
        private readonly Dictionary<Type, Type> _lookup = new Dictionary<Type, Type>();

        public void AddAll(IDictionary<Type, Type> viewModelViewLookup)
        {
            foreach (var pair in viewModelViewLookup)
                _lookup[pair.Key] = pair.Value;
        }

        public Type GetViewType(Type viewModelType)
        {
            return _lookup.TryGetValue(viewModelType, out var viewType)
                ? viewType
                : throw new KeyNotFoundException($"No view is registered for {viewModelType.Name}");
        }
    }
}

namespace MvvmCross.Presenters.Attributes
{
    public interface IMvxPresentationAttribute
    {
        Type ViewType { get; set; }
        Type ViewModelType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class MvxBasePresentationAttribute : Attribute, IMvxPresentationAttribute
    {
        public Type ViewType { get; set; }

        public Type ViewModelType { get; set; }
    }
}

namespace MvvmCross.Presenters
{
    public class MvxPresentationAttributeAction
    {
        public Func<Type, IMvxPresentationAttribute, MvxViewModelRequest, Task<bool>> ShowAction { get; set; }

        public Func<IMvxViewModel, IMvxPresentationAttribute, Task<bool>> CloseAction { get; set; }
    }

    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);
        Task<bool> Close(IMvxViewModel viewModel);
        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }

    // Runs presenter work where the UI runs, as MvvmCross's view dispatcher does.
    internal static class MvxMainThread
    {
        public static Task<T> Run<T>(Func<Task<T>> action)
        {
            var context = Xamarin.Forms.Application.MainThreadContext;
            if (context == null || SynchronizationContext.Current == context)
                return action();

            var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            context.Post(async _ =>
            {
                try
                {
                    completion.SetResult(await action());
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }, null);
            return completion.Task;
        }
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationCache
    {
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly Dictionary<IMvxViewModel, TaskCompletionSource<object>> _results = new Dictionary<IMvxViewModel, TaskCompletionSource<object>>();

        public MvxNavigationService(IMvxNavigationCache navigationCache, IMvxViewModelLoader viewModelLoader)
        {
            ViewModelLoader = viewModelLoader;
        }

        protected IMvxViewModelLoader ViewModelLoader { get; }

        protected IMvxViewPresenter Presenter => Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        /// <summary>
        /// The presentation bundle is ignored in this stub, while MvvmCross passes its data to the
        /// presenter with the request.
        /// </summary>
        public Task Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            return Show(ViewModelLoader.LoadViewModel(new MvxViewModelRequest(viewModelType)));
        }

        public Task Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
        {
            return Navigate(typeof(TViewModel), presentationBundle, cancellationToken);
        }

        public Task Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>
        {
            return Show(ViewModelLoader.LoadViewModel(new MvxViewModelRequest(typeof(TViewModel)), param));
        }

        public Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModelResult<TResult>
        {
            return ShowForResult<TResult>(ViewModelLoader.LoadViewModel(new MvxViewModelRequest(typeof(TViewModel))), cancellationToken);
        }

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter, TResult>
        {
            return ShowForResult<TResult>(ViewModelLoader.LoadViewModel(new MvxViewModelRequest(typeof(TViewModel)), param), cancellationToken);
        }

        public Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            return MvxMainThread.Run(() => Presenter.Close(viewModel));
        }

        // Closing through the service delivers the result; a view model closed any other way cancels it.
        public async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            _results.TryGetValue(viewModel, out var completion);
            viewModel.CloseCompletionSource = null;
            var closed = await Close(viewModel, cancellationToken);
            if (closed)
            {
                completion?.TrySetResult(result);
                _results.Remove(viewModel);
            }
            else
            {
                viewModel.CloseCompletionSource = completion;
            }
            return closed;
        }

        public virtual Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
        {
            return MvxMainThread.Run(() => Presenter.ChangePresentation(hint));
        }

        private async Task Show(IMvxViewModel viewModel)
        {
            await MvxMainThread.Run(() => Presenter.Show(new MvxViewModelInstanceRequest(viewModel)));
            if (viewModel.InitializeTask?.Task != null)
                await viewModel.InitializeTask.Task;
        }

        private async Task<TResult> ShowForResult<TResult>(IMvxViewModel viewModel, CancellationToken cancellationToken)
        {
            var completion = new TaskCompletionSource<object>();
            ((IMvxViewModelResult<TResult>)viewModel).CloseCompletionSource = completion;
            _results[viewModel] = completion;
            // On cancellation this stub only ends the wait with the default result and leaves the
            // page shown, while MvvmCross closes the view model with the default result.
            using (cancellationToken.Register(() => completion.TrySetCanceled()))
            {
                await Show(viewModel);
                try
                {
                    return (TResult)await completion.Task;
                }
                catch (Exception)
                {
                    return default(TResult);
                }
            }
        }
    }
}

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that cannot be cast to TFrom throws here, while MvvmCross's converter
            // catches the error and returns the binding's unset value.
            return Convert((TFrom)(value ?? default(TFrom)), targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertBack((TTo)(value ?? default(TTo)), targetType, parameter, culture);
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}

namespace MvvmCross.Binding.Extensions
{
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable enumerable) => enumerable.Cast<object>().Count();
    }
}

namespace MvvmCross.Forms.Views
{
    public interface IMvxPage
    {
        object DataContext { get; set; }
        IMvxViewModel ViewModel { get; set; }
    }

    public interface IMvxPage<TViewModel> : IMvxPage where TViewModel : class, IMvxViewModel
    {
        new TViewModel ViewModel { get; set; }
    }

    // What MvvmCross's Forms pages do with their view model: set it as binding context, tell it the view
    // was created, and pass appearing and disappearing on.
    internal static class MvxPageLifecycle
    {
        public static void SetViewModel(BindableObject page, IMvxViewModel viewModel)
        {
            page.BindingContext = viewModel;
            viewModel?.ViewCreated();
        }

        public static void Appearing(IMvxViewModel viewModel)
        {
            viewModel?.ViewAppearing();
            viewModel?.ViewAppeared();
        }

        public static void Disappearing(IMvxViewModel viewModel)
        {
            viewModel?.ViewDisappearing();
            viewModel?.ViewDisappeared();
        }
    }

    public class MvxContentPage : ContentPage, IMvxPage
    {
        public object DataContext
        {
            get => BindingContext;
            set => BindingContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => MvxPageLifecycle.SetViewModel(this, value);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MvxPageLifecycle.Appearing(ViewModel);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MvxPageLifecycle.Disappearing(ViewModel);
        }
    }

    public class MvxContentPage<TViewModel> : MvxContentPage, IMvxPage<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    public class MvxTabbedPage : TabbedPage, IMvxPage
    {
        public object DataContext
        {
            get => BindingContext;
            set => BindingContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => MvxPageLifecycle.SetViewModel(this, value);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MvxPageLifecycle.Appearing(ViewModel);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MvxPageLifecycle.Disappearing(ViewModel);
        }
    }

    public class MvxTabbedPage<TViewModel> : MvxTabbedPage, IMvxPage<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    public class MvxMasterDetailPage : MasterDetailPage, IMvxPage
    {
        public object DataContext
        {
            get => BindingContext;
            set => BindingContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => MvxPageLifecycle.SetViewModel(this, value);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MvxPageLifecycle.Appearing(ViewModel);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MvxPageLifecycle.Disappearing(ViewModel);
        }
    }
}

namespace MvvmCross.Forms.Presenters.Attributes
{
    public class MvxPagePresentationAttribute : MvxBasePresentationAttribute
    {
        public bool WrapInNavigationPage { get; set; } = true;

        /// <summary>
        /// Never read in this stub; in MvvmCross a page shown with it replaces the navigation
        /// history.
        /// </summary>
        public bool NoHistory { get; set; }

        public bool Animated { get; set; } = true;

        public string Title { get; set; }

        public string Icon { get; set; }
    }

    public class MvxContentPagePresentationAttribute : MvxPagePresentationAttribute
    {
    }

    public class MvxModalPresentationAttribute : MvxPagePresentationAttribute
    {
    }

    public enum MasterDetailPosition
    {
        Root,
        Master,
        Detail
    }

    public class MvxMasterDetailPagePresentationAttribute : MvxPagePresentationAttribute
    {
        public MvxMasterDetailPagePresentationAttribute(MasterDetailPosition position = MasterDetailPosition.Detail)
        {
            Position = position;
        }

        public MasterDetailPosition Position { get; set; }
    }

    public enum TabbedPosition
    {
        Root,
        Tab
    }

    public class MvxTabbedPagePresentationAttribute : MvxPagePresentationAttribute
    {
        public MvxTabbedPagePresentationAttribute(TabbedPosition position = TabbedPosition.Tab)
        {
            Position = position;
        }

        public TabbedPosition Position { get; set; }
    }
}

namespace MvvmCross.Forms.Presenters
{
    public interface IMvxFormsViewPresenter : IMvxViewPresenter
    {
        Xamarin.Forms.Application FormsApplication { get; set; }
        IMvxFormsPagePresenter FormsPagePresenter { get; set; }
    }

    public interface IMvxFormsPagePresenter : IMvxViewPresenter
    {
        Xamarin.Forms.Application FormsApplication { get; set; }
    }

    // Shows each view model's page as its presentation attribute says, closes it, and handles the
    // presentation hints; view models whose pages leave the application are destroyed.
    public class MvxFormsPagePresenter : IMvxFormsPagePresenter
    {
        private IDictionary<Type, MvxPresentationAttributeAction> _actions;
        private Xamarin.Forms.Application _formsApplication;

        public MvxFormsPagePresenter(IMvxFormsViewPresenter platformPresenter)
        {
            PlatformPresenter = platformPresenter;
        }

        public IMvxFormsViewPresenter PlatformPresenter { get; }

        // The platform presenter holds the application; the pages that leave it have their view models destroyed.
        public Xamarin.Forms.Application FormsApplication
        {
            get
            {
                var application = PlatformPresenter.FormsApplication;
                if (application != _formsApplication)
                {
                    if (_formsApplication != null)
                        _formsApplication.PagesChanged -= OnPagesChanged;
                    _formsApplication = application;
                    if (application != null)
                        application.PagesChanged += OnPagesChanged;
                }
                return application;
            }
            set
            {
                PlatformPresenter.FormsApplication = value;
                _ = FormsApplication;
            }
        }

        public IDictionary<Type, MvxPresentationAttributeAction> AttributeTypesToActionsDictionary
        {
            get
            {
                if (_actions == null)
                {
                    _actions = new Dictionary<Type, MvxPresentationAttributeAction>();
                    RegisterAttributeTypes();
                }
                return _actions;
            }
        }

        protected IMvxViewsContainer ViewsContainer => Mvx.IoCProvider.Resolve<IMvxViewsContainer>();

        public virtual void RegisterAttributeTypes()
        {
            AttributeTypesToActionsDictionary.Add(typeof(MvxContentPagePresentationAttribute), new MvxPresentationAttributeAction
            {
                ShowAction = (view, attribute, request) => ShowContentPage(view, (MvxPagePresentationAttribute)attribute, request),
                CloseAction = (viewModel, attribute) => ClosePage(viewModel)
            });
            AttributeTypesToActionsDictionary.Add(typeof(MvxModalPresentationAttribute), new MvxPresentationAttributeAction
            {
                ShowAction = (view, attribute, request) => ShowModal(view, (MvxModalPresentationAttribute)attribute, request),
                CloseAction = (viewModel, attribute) => ClosePage(viewModel)
            });
            AttributeTypesToActionsDictionary.Add(typeof(MvxMasterDetailPagePresentationAttribute), new MvxPresentationAttributeAction
            {
                ShowAction = (view, attribute, request) => ShowMasterDetailPage(view, (MvxMasterDetailPagePresentationAttribute)attribute, request),
                CloseAction = (viewModel, attribute) => ClosePage(viewModel)
            });
            AttributeTypesToActionsDictionary.Add(typeof(MvxTabbedPagePresentationAttribute), new MvxPresentationAttributeAction
            {
                ShowAction = (view, attribute, request) => ShowTabbedPage(view, (MvxTabbedPagePresentationAttribute)attribute, request),
                CloseAction = (viewModel, attribute) => ClosePage(viewModel)
            });
        }

        protected virtual ContentPage CreateContentPage() => new ContentPage();

        public virtual Page CreatePage(Type viewType, MvxViewModelRequest request, MvxBasePresentationAttribute attribute)
        {
            var page = (Page)Activator.CreateInstance(viewType);
            if (page is IMvxPage mvxPage)
                mvxPage.ViewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request);

            if (attribute is MvxPagePresentationAttribute pageAttribute)
            {
                if (!string.IsNullOrEmpty(pageAttribute.Title))
                    page.Title = pageAttribute.Title;
                if (!string.IsNullOrEmpty(pageAttribute.Icon))
                    page.Icon = (FileImageSource)ImageSource.FromFile(pageAttribute.Icon);
            }
            return page;
        }

        public Task<bool> Show(MvxViewModelRequest request)
        {
            var viewType = ViewsContainer.GetViewType(request.ViewModelType);
            var attribute = GetPresentationAttribute(request.ViewModelType, viewType);
            return AttributeTypesToActionsDictionary[attribute.GetType()].ShowAction(viewType, attribute, request);
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            var viewType = ViewsContainer.GetViewType(viewModel.GetType());
            var attribute = GetPresentationAttribute(viewModel.GetType(), viewType);
            return AttributeTypesToActionsDictionary[attribute.GetType()].CloseAction(viewModel, attribute);
        }

        public async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            switch (hint)
            {
                case MvxRemovePresentationHint remove:
                    var pages = NavigationPages().SelectMany(n => n.Pages.Where(p => ViewModelOf(p)?.GetType() == remove.ViewModelToRemove).Select(p => (n, p))).ToList();
                    foreach (var (navigationPage, page) in pages.Where(x => x.n.Pages.Count > 1))
                        navigationPage.RemovePage(page);
                    return pages.Count > 0;

                case MvxPopPresentationHint pop:
                    while (ViewModelOf(TopPage())?.GetType() != pop.ViewModelToPopTo)
                    {
                        var navigationPage = FormsApplication.VisiblePages.OfType<NavigationPage>().LastOrDefault();
                        if (navigationPage != null && navigationPage.Pages.Count > 1)
                            await navigationPage.PopAsync();
                        else if (FormsApplication.ModalStack.Count > 0)
                            FormsApplication.PopModal();
                        else
                            return false;
                    }
                    return true;

                // Other hints, close and pop-to-root among them, are not handled here and give
                // false, while MvvmCross's Forms presenter handles them.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the view's own attribute or a default is used here, while MvvmCross first lets a
        /// view model that overrides its presentation attribute choose one.
        /// </summary>
        protected virtual MvxBasePresentationAttribute GetPresentationAttribute(Type viewModelType, Type viewType)
        {
            var attribute = viewType.GetCustomAttributes<MvxBasePresentationAttribute>(true).FirstOrDefault() ?? CreatePresentationAttribute(viewType);
            attribute.ViewType = viewType;
            attribute.ViewModelType = viewModelType;
            return attribute;
        }

        protected virtual MvxBasePresentationAttribute CreatePresentationAttribute(Type viewType)
        {
            if (typeof(MasterDetailPage).IsAssignableFrom(viewType))
                return new MvxMasterDetailPagePresentationAttribute(MasterDetailPosition.Root) { WrapInNavigationPage = false };
            if (typeof(TabbedPage).IsAssignableFrom(viewType))
                return new MvxTabbedPagePresentationAttribute(TabbedPosition.Root);
            return new MvxContentPagePresentationAttribute();
        }

        public virtual async Task<bool> ShowContentPage(Type view, MvxPagePresentationAttribute attribute, MvxViewModelRequest request)
        {
            await PushOrReplacePage(CreatePage(view, request, attribute), attribute);
            return true;
        }

        public virtual Task<bool> ShowModal(Type view, MvxModalPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var page = CreatePage(view, request, attribute);
            // The attribute's Animated value is not used for modals here, while MvvmCross passes
            // it to the modal push.
            FormsApplication.PushModal(attribute.WrapInNavigationPage ? new NavigationPage(page) : page);
            return Task.FromResult(true);
        }

        public virtual async Task<bool> ShowMasterDetailPage(Type view, MvxMasterDetailPagePresentationAttribute attribute, MvxViewModelRequest request)
        {
            var page = CreatePage(view, request, attribute);
            if (attribute.Position == MasterDetailPosition.Root)
            {
                var root = (MasterDetailPage)page;
                root.Master = root.Master ?? CreatePlaceholder(attribute.Title ?? nameof(MvxMasterDetailPage));
                root.Detail = root.Detail ?? new NavigationPage(CreatePlaceholder(attribute.Title ?? nameof(MvxMasterDetailPage)));
                await PushOrReplacePage(page, attribute);
                return true;
            }

            var host = GetPageOfType<MasterDetailPage>() ?? throw new InvalidOperationException($"No MasterDetailPage hosts {view.Name}");
            if (attribute.Position == MasterDetailPosition.Master)
                host.Master = attribute.WrapInNavigationPage ? new NavigationPage(page) { Title = page.Title } : page;
            else
                host.Detail = attribute.WrapInNavigationPage ? new NavigationPage(page) : page;
            return true;
        }

        public virtual async Task<bool> ShowTabbedPage(Type view, MvxTabbedPagePresentationAttribute attribute, MvxViewModelRequest request)
        {
            var page = CreatePage(view, request, attribute);
            if (attribute.Position == TabbedPosition.Root)
            {
                await PushOrReplacePage(page, attribute);
                return true;
            }

            var host = GetPageOfType<TabbedPage>() ?? throw new InvalidOperationException($"No TabbedPage hosts {view.Name}");
            host.Children.Add(attribute.WrapInNavigationPage ? new NavigationPage(page) { Title = page.Title, Icon = page.Icon } : page);
            return true;
        }

        // Closes the page of a view model wherever it is: a pushed page is popped, a modal page removed,
        // a tab taken away.
        public virtual async Task<bool> ClosePage(IMvxViewModel viewModel)
        {
            var page = FormsApplication.VisiblePages.Concat(AllPages()).FirstOrDefault(p => ViewModelOf(p) == viewModel);
            if (page == null)
                return false;

            var navigationPage = page.Parent as NavigationPage;
            if (navigationPage != null && navigationPage.Pages.Count > 1)
            {
                if (navigationPage.CurrentPage == page)
                    await navigationPage.PopAsync();
                else
                    navigationPage.RemovePage(page);
                return true;
            }

            var container = navigationPage ?? page;
            if (FormsApplication.ModalStack.Contains(container))
            {
                while (FormsApplication.ModalStack.Contains(container))
                    FormsApplication.PopModal();
                return true;
            }

            if (container.Parent is TabbedPage tabbedPage)
                return tabbedPage.Children.Remove(container);

            return false;
        }

        private async Task PushOrReplacePage(Page page, MvxPagePresentationAttribute attribute)
        {
            var navigationPage = attribute.WrapInNavigationPage ? GetPageOfType<NavigationPage>() : null;
            if (navigationPage != null)
                await navigationPage.PushAsync(page, attribute.Animated);
            else
                FormsApplication.MainPage = attribute.WrapInNavigationPage ? new NavigationPage(page) : page;
        }

        private ContentPage CreatePlaceholder(string title)
        {
            var page = CreateContentPage();
            page.Title = title;
            return page;
        }

        private static IMvxViewModel ViewModelOf(Page page) => (page as IMvxPage)?.ViewModel;

        private IEnumerable<Page> AllPages() => new[] { FormsApplication.MainPage }.Concat(FormsApplication.ModalStack).Concat(FormsApplication.PopupStack)
            .Where(p => p != null).SelectMany(p => p.AllPages());

        private IEnumerable<NavigationPage> NavigationPages() => AllPages().OfType<NavigationPage>();

        private Page TopPage() => FormsApplication.VisiblePages.LastOrDefault();

        // The outermost page of a type, from the top modal page (else the main page) inward through
        // navigation pages, details and current tabs.
        protected TPage GetPageOfType<TPage>(Page rootPage = null) where TPage : Page
        {
            rootPage = rootPage ?? FormsApplication.ModalStack.LastOrDefault() ?? FormsApplication.MainPage;
            switch (rootPage)
            {
                case TPage page:
                    return page;
                case NavigationPage navigationPage:
                    return GetPageOfType<TPage>(navigationPage.CurrentPage);
                case MasterDetailPage masterDetailPage:
                    return GetPageOfType<TPage>(masterDetailPage.Detail);
                case TabbedPage tabbedPage:
                    return GetPageOfType<TPage>(tabbedPage.CurrentPage);
                default:
                    return null;
            }
        }

        private void OnPagesChanged(object sender, IReadOnlyList<Page> removed)
        {
            foreach (var page in removed)
                ViewModelOf(page)?.ViewDestroy(true);
        }
    }
}
