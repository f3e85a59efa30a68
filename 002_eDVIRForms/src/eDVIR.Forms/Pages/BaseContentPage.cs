/*
 * A base for MvvmCross content pages that adds a bindable BackButtonTitle; each new value is
 * passed to NavigationPage.SetBackButtonTitle, which sets the back button title shown for this
 * page.
 */
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace eDVIR.Forms.Pages
{
    public class BaseContentPage<TViewModel> : MvxContentPage<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public static readonly BindableProperty BackButtonTitleProperty =
            BindableProperty.Create(nameof(BackButtonTitle), typeof(string), typeof(BaseContentPage<TViewModel>),
                                    propertyChanged: (bindable, oldValue, newValue) => NavigationPage.SetBackButtonTitle(bindable, (string)newValue));

        public string BackButtonTitle
        {
            get { return (string)GetValue(BackButtonTitleProperty); }
            set { SetValue(BackButtonTitleProperty, value); }
        }
    }
}
