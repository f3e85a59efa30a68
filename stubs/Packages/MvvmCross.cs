// Stand-in for MvvmCross 6 (core): IoC, logging, view models and their lifecycle, commands,
// messenger, weak subscriptions and the app start. A working replacement written from the
// project's callers; the package is not served here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider => MvxIoCProvider.Instance;
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        bool CanResolve(Type type);
        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class;
        void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly ConcurrentDictionary<Type, Func<object>> _resolvers = new ConcurrentDictionary<Type, Func<object>>();

        public static IMvxIoCProvider Instance { get; internal set; }

        public static IMvxIoCProvider Initialize()
        {
            return Instance ?? (Instance = new MvxIoCProvider());
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (_resolvers.TryGetValue(type, out var resolver))
                return resolver();

            // An unregistered type throws InvalidOperationException in this stub, whereas
            // MvvmCross throws its own MvxIoCResolveException, so catch clauses written for that
            // exception type do not match here.
            throw new InvalidOperationException($"Failed to resolve type {type.FullName}");
        }

        public bool CanResolve(Type type) => _resolvers.ContainsKey(type);

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                ?? throw new InvalidOperationException($"Failed to construct {type.FullName}: no constructor with resolvable parameters");

            var arguments = constructor.GetParameters()
                .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                .ToArray();
            return constructor.Invoke(arguments);
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            _resolvers[typeof(TInterface)] = () => theObject;
        }

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
        {
            var lazy = new Lazy<TInterface>(theConstructor);
            _resolvers[typeof(TInterface)] = () => lazy.Value;
        }

        public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            _resolvers[typeof(TInterface)] = constructor;
        }

        public void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterSingleton<TInterface>(IoCConstruct<TType>());
        }
    }
}

namespace MvvmCross.Logging
{
    public enum MvxLogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }

    public interface IMvxLog
    {
        bool Log(MvxLogLevel logLevel, Func<string> messageFunc, Exception exception = null, params object[] formatParameters);
    }

    public static class MvxLogExtensions
    {
        public static void Trace(this IMvxLog logger, string message, params object[] args) => Write(logger, MvxLogLevel.Trace, message, null, args);
        public static void Debug(this IMvxLog logger, string message, params object[] args) => Write(logger, MvxLogLevel.Debug, message, null, args);
        public static void Info(this IMvxLog logger, string message, params object[] args) => Write(logger, MvxLogLevel.Info, message, null, args);
        public static void Warn(this IMvxLog logger, string message, params object[] args) => Write(logger, MvxLogLevel.Warn, message, null, args);
        public static void Error(this IMvxLog logger, string message, params object[] args) => Write(logger, MvxLogLevel.Error, message, null, args);
        public static void Error(this IMvxLog logger, Exception exception, string message, params object[] args) => Write(logger, MvxLogLevel.Error, message, exception, args);
        public static void Fatal(this IMvxLog logger, string message, params object[] args) => Write(logger, MvxLogLevel.Fatal, message, null, args);
        public static void WarnException(this IMvxLog logger, string message, Exception exception, params object[] args) => Write(logger, MvxLogLevel.Warn, message, exception, args);
        public static void ErrorException(this IMvxLog logger, string message, Exception exception, params object[] args) => Write(logger, MvxLogLevel.Error, message, exception, args);
        public static void FatalException(this IMvxLog logger, string message, Exception exception, params object[] args) => Write(logger, MvxLogLevel.Fatal, message, exception, args);

        private static void Write(IMvxLog logger, MvxLogLevel level, string message, Exception exception, object[] args)
        {
            logger.Log(level, () => message, exception, args);
        }
    }
}

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var member = (property.Body as MemberExpression ?? (MemberExpression)((UnaryExpression)property.Body).Operand).Member;
            return RaisePropertyChanged(member.Name);
        }

        public Task RaisePropertyChanged([CallerMemberName] string whichProperty = "")
        {
            return RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));
        }

        public virtual Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            // Handlers run at once on the calling thread in this stub, whereas MvvmCross by
            // default passes property-change notifications to its main-thread dispatcher first, so
            // a change raised here from a background thread reaches bindings on that same thread.
            PropertyChanged?.Invoke(this, changedArgs);
            return Task.CompletedTask;
        }

        public Task RaiseAllPropertiesChanged()
        {
            return RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }

    public interface IMvxBundle
    {
    }

    public interface IMvxViewModel
    {
        void ViewCreated();
        void ViewAppearing();
        void ViewAppeared();
        void ViewDisappearing();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);
        void Start();
        void Prepare();
        Task Initialize();
        MvxNotifyTask InitializeTask { get; set; }
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public interface IMvxViewModelResult<TResult> : IMvxViewModel
    {
        TaskCompletionSource<object> CloseCompletionSource { get; set; }
    }

    public interface IMvxViewModel<TParameter, TResult> : IMvxViewModel<TParameter>, IMvxViewModelResult<TResult>
    {
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public MvxNotifyTask InitializeTask { get; set; }

        public virtual void ViewCreated() { }
        public virtual void ViewAppearing() { }
        public virtual void ViewAppeared() { }
        public virtual void ViewDisappearing() { }
        public virtual void ViewDisappeared() { }
        public virtual void ViewDestroy(bool viewFinishing = true) { }
        public virtual void Start() { }
        public virtual void Prepare() { }
        public virtual Task Initialize() => Task.CompletedTask;
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }

    // Runs a task and keeps its outcome; a fault goes to onException instead of being thrown.
    public sealed class MvxNotifyTask
    {
        public Task Task { get; }

        public Task TaskCompleted { get; }

        private MvxNotifyTask(Task task, Action<Exception> onException)
        {
            Task = task;
            TaskCompleted = WatchTaskAsync(task, onException);
        }

        public static MvxNotifyTask Create(Func<Task> asyncAction, Action<Exception> onException = null)
        {
            Task task;
            try
            {
                task = asyncAction();
            }
            catch (Exception ex)
            {
                task = Task.FromException(ex);
            }
            return new MvxNotifyTask(task, onException);
        }

        private static async Task WatchTaskAsync(Task task, Action<Exception> onException)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                onException?.Invoke(ex);
            }
        }
    }

    // The application is the collection of view-model locators: it makes the view models.
    public interface IMvxViewModelLocatorCollection
    {
        IMvxViewModel Construct(Type viewModelType);
    }

    public interface IMvxApplication : IMvxViewModelLocatorCollection
    {
        void Initialize();
        Task Startup();
        void Reset();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize() { }

        public virtual Task Startup() => Task.CompletedTask;

        public virtual void Reset() { }

        public virtual IMvxViewModel Construct(Type viewModelType) => (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);

        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart
        {
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
        }
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
        Task StartAsync(object hint = null);
        bool IsStarted { get; }
        void ResetStart();
    }

    public abstract class MvxAppStart : IMvxAppStart
    {
        private int _isStarted;

        protected IMvxNavigationService NavigationService { get; }

        protected IMvxApplication Application { get; }

        protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            Application = application;
            NavigationService = navigationService;
        }

        public bool IsStarted => _isStarted != 0;

        public void Start(object hint = null)
        {
            _ = StartAsync(hint);
        }

        public async Task StartAsync(object hint = null)
        {
            if (Interlocked.CompareExchange(ref _isStarted, 1, 0) == 1)
                return;

            await Application.Startup();
            await NavigateToFirstViewModel(hint);
        }

        protected abstract Task NavigateToFirstViewModel(object hint = null);

        public virtual void ResetStart()
        {
            Application.Reset();
            Interlocked.Exchange(ref _isStarted, 0);
        }
    }

    public class MvxPresentationHint
    {
    }
}

namespace MvvmCross.Presenters.Hints
{
    public class MvxRemovePresentationHint : MvxPresentationHint
    {
        public Type ViewModelToRemove { get; }

        public MvxRemovePresentationHint(Type viewModelToRemove)
        {
            ViewModelToRemove = viewModelToRemove;
        }
    }

    public class MvxPopPresentationHint : MvxPresentationHint
    {
        public Type ViewModelToPopTo { get; }

        public MvxPopPresentationHint(Type viewModelToPopTo)
        {
            ViewModelToPopTo = viewModelToPopTo;
        }
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel;
        Task Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>;
        Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModelResult<TResult>;
        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter, TResult>;
        Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default);
        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default);
        Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default);
    }
}

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();
        void Execute();
        bool CanExecute();
    }

    public interface IMvxCommand<T> : IMvxCommand
    {
        void Execute(T parameter);
        bool CanExecute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<T> : IMvxAsyncCommand, IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }

    public abstract class MvxCommandBase
    {
        /// <summary>
        /// A plain event holds every handler strongly in this stub, whereas MvvmCross by default
        /// keeps CanExecuteChanged handlers through a weak command helper, so a subscribed view
        /// here stays reachable from the command until it unsubscribes.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

        public bool CanExecute() => CanExecute(null);

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute();
        }

        public void Execute() => Execute(null);
    }

    // Async commands refuse a second execution while one is running, as MvvmCross does by default.
    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        private int _running;

        protected abstract bool CanExecuteImpl(object parameter);

        protected abstract Task ExecuteImpl(object parameter);

        public bool CanExecute(object parameter) => _running == 0 && CanExecuteImpl(parameter);

        public bool CanExecute() => CanExecute(null);

        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecute(parameter) || Interlocked.CompareExchange(ref _running, 1, 0) == 1)
                return;

            RaiseCanExecuteChanged();
            try
            {
                await ExecuteImpl(parameter);
            }
            finally
            {
                Interlocked.Exchange(ref _running, 0);
                RaiseCanExecuteChanged();
            }
        }

        public void Execute(object parameter)
        {
            _ = ExecuteAsync(parameter);
        }

        public void Execute() => Execute(null);
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        protected override bool CanExecuteImpl(object parameter) => _canExecute == null || _canExecute();

        protected override Task ExecuteImpl(object parameter) => _execute();
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        protected override bool CanExecuteImpl(object parameter) => _canExecute == null || _canExecute((T)(parameter ?? default(T)));

        protected override Task ExecuteImpl(object parameter) => _execute((T)(parameter ?? default(T)));

        public Task ExecuteAsync(T parameter) => base.ExecuteAsync(parameter);

        public void Execute(T parameter) => base.Execute(parameter);

        public bool CanExecute(T parameter) => base.CanExecute(parameter);
    }
}

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        public object Sender { get; }

        protected MvxMessage(object sender)
        {
            Sender = sender ?? throw new ArgumentNullException(nameof(sender));
        }
    }

    // Keeps the subscriber's action alive; the hub holds it weakly, so a dropped token ends the subscription.
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;
        private readonly object _action;

        public Guid Id { get; } = Guid.NewGuid();

        public MvxSubscriptionToken(Action unsubscribe, object action)
        {
            _unsubscribe = unsubscribe;
            _action = action;
        }

        public void Dispose() => _unsubscribe();
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly ConcurrentDictionary<Guid, (Type MessageType, WeakReference<Action<MvxMessage>> Deliver)> _subscriptions
            = new ConcurrentDictionary<Guid, (Type, WeakReference<Action<MvxMessage>>)>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return Add<TMessage>(message => deliveryAction((TMessage)message));
        }

        public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return Add<TMessage>(message => Task.Run(() => deliveryAction((TMessage)message)));
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            foreach (var subscription in _subscriptions.ToArray())
            {
                // Matching uses IsInstanceOfType, so a subscriber to a base message type also
                // receives derived messages; MvvmCross looks subscriptions up by the exact
                // published message type, so there such a subscriber gets nothing.
                if (!subscription.Value.Deliver.TryGetTarget(out var deliver))
                    _subscriptions.TryRemove(subscription.Key, out _);
                else if (subscription.Value.MessageType.IsInstanceOfType(message))
                    deliver(message);
            }
        }

        private MvxSubscriptionToken Add<TMessage>(Action<MvxMessage> deliver)
        {
            var id = Guid.NewGuid();
            _subscriptions[id] = (typeof(TMessage), new WeakReference<Action<MvxMessage>>(deliver));
            return new MvxSubscriptionToken(() => _subscriptions.TryRemove(id, out _), deliver);
        }
    }
}

namespace MvvmCross.WeakSubscription
{
    // Holds the handler's target weakly: the source keeps the subscription, not the subscriber.
    public sealed class MvxNotifyPropertyChangedEventSubscription : IDisposable
    {
        private readonly WeakReference _source;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public MvxNotifyPropertyChangedEventSubscription(INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler)
        {
            _source = new WeakReference(source);
            _target = new WeakReference(eventHandler.Target);
            _method = eventHandler.Method;
            source.PropertyChanged += OnSourceEvent;
        }

        private void OnSourceEvent(object sender, PropertyChangedEventArgs e)
        {
            var target = _target.Target;
            if (target != null)
                _method.Invoke(target, new[] { sender, e });
            else
                Dispose();
        }

        public void Dispose()
        {
            if (_source.Target is INotifyPropertyChanged source)
                source.PropertyChanged -= OnSourceEvent;
        }
    }

    public static class MvxWeakSubscriptionExtensions
    {
        public static MvxNotifyPropertyChangedEventSubscription WeakSubscribe(this INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler)
        {
            return new MvxNotifyPropertyChangedEventSubscription(source, eventHandler);
        }
    }
}

namespace MvvmCross.Views
{
    public interface IMvxViewsContainer
    {
        void AddAll(IDictionary<Type, Type> viewModelViewLookup);
        Type GetViewType(Type viewModelType);
    }
}
