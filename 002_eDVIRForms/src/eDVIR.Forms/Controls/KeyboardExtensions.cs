using Xamarin.Forms;

namespace eDVIR.Forms.Controls
{
    /// <summary>
    /// The chain of entries that the keyboard's next action moves through (see the Android EntryRenderer).
    /// </summary>
    public static class KeyboardExtensions
    {
        public static readonly BindableProperty NextEntryProperty =
            BindableProperty.CreateAttached("NextEntry", typeof(Entry), typeof(KeyboardExtensions), null);

        public static readonly BindableProperty PreviousEntryProperty =
            BindableProperty.CreateAttached("PreviousEntry", typeof(Entry), typeof(KeyboardExtensions), null);
    }
}
