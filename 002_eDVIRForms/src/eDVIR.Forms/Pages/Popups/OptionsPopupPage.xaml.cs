/*
 * Popup that lists options and sizes its list to fit them. On each measure invalidation the list
 * height becomes item count times 50, and the popup content is laid out again. A tap on an
 * option's label passes that label's bound item to the view model's OptionSelected command.
 */
using eDVIR.ViewModels.Popups;
using MvvmCross.Binding.Extensions;
using MvvmCross.Forms.Views;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Popups
{
	[MvxPopupPresentation(WrapInNavigationPage = false)]
    public partial class OptionsPopupPage : BasePopupPage<eDVIR.ViewModels.Popups.OptionsPopupViewModel>
	{
		public OptionsPopupPage()
		{
			InitializeComponent();

            OptionsListView.MeasureInvalidated += OptionsListView_MeasureInvalidated;
		}

        private void OptionsListView_MeasureInvalidated(object sender, EventArgs e)
        {
            var items = OptionsListView.ItemsSource;
            // A null ItemsSource gives -1, so the computed height is -50.
            var itemCount = items == null ? -1 : items.Count();
            // For example, four options give a height of 200.
            var size = itemCount * 50;
            OptionsListView.HeightRequest = size;
            // This lays out the surrounding content again, so the popup resizes to the new list
            // height.
            PopupContent.ForceLayout();
        }

        private void HandleViewCellTapped(object sender, EventArgs e)
        {
            var senderLabel = sender as Xamarin.Forms.Label;
            // The label's BindingContext is the option item its row shows.
            ViewModel.OptionSelected.Execute(senderLabel.BindingContext);
		}
	}
}
