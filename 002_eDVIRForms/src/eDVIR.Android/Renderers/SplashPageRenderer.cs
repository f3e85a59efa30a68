using System;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;
using Xamarin.Forms;
using AndroidViews = Android.Views;
using VersionTracking = Xamarin.Essentials.VersionTracking;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(eDVIR.Forms.Pages.SplashPage), typeof(eDVIR.Droid.Renderers.SplashPageRenderer))]

namespace eDVIR.Droid.Renderers
{
    public class SplashPageRenderer : Xamarin.Forms.Platform.Android.PageRenderer
    {
        /// <summary>
        /// Null until OnElementChanged inflates it.
        /// </summary>
        AndroidViews.View splashView;


        public SplashPageRenderer(Context context) : base(context) { }

        /// <summary>
        /// Each lookup returns null when the layout lacks that id, and the matching text is then
        /// skipped.
        /// </summary>
        public static void UpdateSplashViewText(Context context, AndroidViews.View splashView)
        {
            var textViewTitle = splashView.FindViewById<TextView>(Resource.Id.textViewTitle);
            var textViewSubtitle = splashView.FindViewById<TextView>(Resource.Id.textViewSubtitle);
            var textViewPoweredBy = splashView.FindViewById<TextView>(Resource.Id.textViewPoweredBy);
            var textViewCopyright = splashView.FindViewById<TextView>(Resource.Id.textViewCopyright);
            var textViewVersion = splashView.FindViewById<TextView>(Resource.Id.textViewVersion);

            if (textViewTitle != null)
            {
                textViewTitle.Text = context.Resources.GetString(Resource.String.app_name);
            }

            if (textViewSubtitle != null)
            {
                textViewSubtitle.Text = context.Resources.GetString(Resource.String.app_device_type);
            }



            if (textViewPoweredBy != null)
            {
                // Invisible keeps the view's space in the layout, unlike Gone.
                textViewPoweredBy.Visibility = ViewStates.Invisible;
            }

            if (textViewCopyright != null)
            {
                textViewCopyright.Text = string.Format(context.Resources.GetString(Resource.String.app_powered_by_format_2), DateTime.Now.Year);
            }

            if (textViewVersion != null)
            {
                textViewVersion.Text = string.Format(context.Resources.GetString(Resource.String.app_version_format), VersionTracking.CurrentVersion);
            }
        }
             


        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The context must be MainActivity, because its LayoutInflater is used next.
                var context = Context as MainActivity;

                // Passing the renderer as parent with attachToRoot false gives correct layout
                // parameters without attaching. AddView below does the attaching.
                splashView = context.LayoutInflater.Inflate(Resource.Layout.splash_page, this, false);

                UpdateSplashViewText(context, splashView);

                AddView(splashView);
            }
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);


            // Exact specs force the child to the renderer's full size, for example l=0, r=1080
            // gives a width of 1080. Layout at (0,0) works because child coordinates are relative
            // to the renderer.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            splashView.Measure(msw, msh);
            splashView.Layout(0, 0, r - l, b - t);
        }
    }
}
