/*
 * Keeps the view model in BindingContext, so ViewModel and DataContext are one value. Each set of
 * ViewModel calls ViewCreated on the new value; the untyped interface setter casts, so a view
 * model of another type throws. If BindingContext holds something else, ViewModel reads null and
 * the lifecycle calls are skipped.
 */
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Rg.Plugins.Popup.Pages;

namespace eDVIR.Forms.Pages.Popups
{
    /// <summary>
    /// A popup page that carries a view model and passes its lifecycle on, as MvxContentPage does.
    /// </summary>
    public class MvxPopupPage<TViewModel> : PopupPage, IMvxPage<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public object DataContext
        {
            get => BindingContext;
            set => BindingContext = value;
        }

        public TViewModel ViewModel
        {
            get => DataContext as TViewModel;
            set
            {
                DataContext = value;
                value?.ViewCreated();
            }
        }

        IMvxViewModel IMvxPage.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel?.ViewAppearing();
            ViewModel?.ViewAppeared();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ViewModel?.ViewDisappearing();
            ViewModel?.ViewDisappeared();
        }
    }
}
