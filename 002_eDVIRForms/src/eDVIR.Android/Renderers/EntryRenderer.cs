/*
 * Replaces the default Android renderer for every Forms Entry so the soft keyboard's action key
 * follows the NextEntry attached property. The key shows Next when NextEntry holds an Entry and
 * Done otherwise, and it is recomputed when the element changes or either linked-entry property
 * changes. Pressing Next focuses that entry, and any other action raises the Entry's Completed
 * event.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views.InputMethods;
using Android.Widget;
using eDVIR.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(eDVIR.Droid.Renderers.EntryRenderer))]

namespace eDVIR.Droid.Renderers
{
    public class EntryRenderer : Xamarin.Forms.Platform.Android.EntryRenderer
    {
        public EntryRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null && Control != null)
            {
                UpdateKeyboardEditorAction();
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Subscribed while attached and removed on detach, so the native control does not keep
            // the handler after leaving the window.
            Control.EditorAction += Control_EditorAction;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            Control.EditorAction -= Control_EditorAction;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Either linked-entry property triggers a refresh, though only NextEntry decides the
            // action.
            if (e.PropertyName == KeyboardExtensions.PreviousEntryProperty.PropertyName ||
                e.PropertyName == KeyboardExtensions.NextEntryProperty.PropertyName)
            {
                UpdateKeyboardEditorAction();
            }
        }

        /// <summary>
        /// For example, an entry whose NextEntry is set shows Next, and the last entry in a chain
        /// shows Done.
        /// </summary>
        private void UpdateKeyboardEditorAction()
        {
            var nextEntry = GetNextEntry();

            if (nextEntry != null)
            {
                Control.ImeOptions = ImeAction.Next;
            }
            else
            {
                Control.ImeOptions = ImeAction.Done;
            }
        }

        private void Control_EditorAction(object sender, global::Android.Widget.TextView.EditorActionEventArgs e)
        {
            // Next is only chosen when NextEntry was set, so focus moves to that entry.
            if (e.ActionId == ImeAction.Next)
            {
                var nextEntry = GetNextEntry();
                nextEntry.Focus();
            }
            else
            {
                ((IEntryController)Element).SendCompleted();
                // Leaving the event unhandled lets the native control carry on with its default
                // handling once Completed has been raised.
                e.Handled = false;
            }
        }


        private Entry GetNextEntry()
        {
            return Element.GetValue(KeyboardExtensions.NextEntryProperty) as Entry;
        }
    }
}
