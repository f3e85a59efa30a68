// Stand-in for Xamarin.Forms' Android platform: the activity that loads the Forms application (its start,
// sleep and resume, back key, the pages' appearing as they come on screen, shown by DeviceScreen), the
// renderer and effect bases, and the export attributes. Renderers exported for pages are created when
// their page comes on screen; nothing is laid out or drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Only records the call; the real Init sets up Forms' platform services for the activity.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            IsInitialized = true;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target)
        {
            Handler = handler;
            Target = target;
        }

        public Type Handler { get; }

        public Type Target { get; }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        private readonly Dictionary<Page, object> _renderers = new Dictionary<Page, object>();
        private Dictionary<Type, Type> _exportedRenderers;
        private Application _application;
        private bool _started;
        private bool _sleeping;

        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        // Shows the application in this activity: its pages come on screen and start appearing.
        protected void LoadApplication(Application application)
        {
            _application = application;
            _exportedRenderers = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetCustomAttributes(typeof(ExportRendererAttribute), false).Cast<ExportRendererAttribute>())
                .GroupBy(e => e.Target)
                .ToDictionary(g => g.Key, g => g.First().Handler);
            Application.Current = application;
            DeviceScreen.BackPressed = OnBackPressed;
            application.PagesChanged += OnPagesChanged;
            application.IsAttached = true;
            application.OnPagesChanged();
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (_application != null && !_started)
            {
                _started = true;
                _application.SendStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (_sleeping)
            {
                _sleeping = false;
                _application.SendResume();
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (_application != null)
            {
                _sleeping = true;
                _application.SendSleep();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (_application != null)
            {
                _application.PagesChanged -= OnPagesChanged;
                _application.IsAttached = false;
                if (IsFinishing)
                    DeviceScreen.Print("[The app was closed]");
            }
        }

        public override void OnBackPressed()
        {
            if (_application?.SendBackButtonPressed() != true)
                base.OnBackPressed();
        }

        private void OnPagesChanged(object sender, IReadOnlyList<Page> removed)
        {
            foreach (var page in removed)
                _renderers.Remove(page);
            foreach (var page in _application.VisiblePages.Where(p => !_renderers.ContainsKey(p)))
            {
                // Exact type only: a page with no export of its own gets no renderer, while Forms
                // falls back to the renderer registered for a base type.
                if (_exportedRenderers.TryGetValue(page.GetType(), out var handler))
                {
                    var renderer = (PageRenderer)Activator.CreateInstance(handler, this);
                    renderer.SetElement(page);
                    _renderers[page] = renderer;
                }
            }
            DeviceScreen.OnPagesChanged();
        }
    }

    public class PageRenderer : global::Android.Views.ViewGroup
    {
        public PageRenderer(Context context) : base(context)
        {
        }

        public Page Element { get; private set; }

        internal void SetElement(Page page)
        {
            var old = Element;
            Element = page;
            OnElementChanged(new ElementChangedEventArgs<Page>(old, page));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
        }
    }

    public class EntryRenderer : global::Android.Views.ViewGroup
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        public Entry Element { get; private set; }

        /// <summary>
        /// Nothing here sets Control, so it stays null; the real renderer creates an EditText for
        /// the entry.
        /// </summary>
        public EditText Control { get; private set; }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }
    }

    public abstract class PlatformEffect
    {
        public global::Android.Views.View Control { get; internal set; }

        protected abstract void OnAttached();

        protected abstract void OnDetached();
    }
}
