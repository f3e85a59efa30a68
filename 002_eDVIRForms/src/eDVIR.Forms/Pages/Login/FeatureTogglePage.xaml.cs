/*
 * Code-behind for the feature toggle page, shown modally inside its own navigation page and bound
 * to FeatureToggleViewModel; its constructor only loads the compiled XAML.
 */
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = true)]
    public partial class FeatureTogglePage : BaseContentPage<ViewModels.Login.FeatureToggleViewModel>
    {
        public FeatureTogglePage()
        {
            InitializeComponent();
        }
    }
}
