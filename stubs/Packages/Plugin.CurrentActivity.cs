// Stand-in for Plugin.CurrentActivity: holds the activity that last initialized it.
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }
        void Init(Application application);
        void Init(Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();

        private class CurrentActivityImplementation : ICurrentActivity
        {
            public Activity Activity { get; private set; }

            /// <summary>
            /// Empty here; the real plugin registers lifecycle callbacks that track the current
            /// activity.
            /// </summary>
            public void Init(Application application)
            {
            }

            public void Init(Activity activity, Bundle bundle)
            {
                Activity = activity;
            }
        }
    }
}
