/*
 * Popup page bound to ReviewDefectViewModel, presented without a navigation-page wrapper, with its
 * layout built from the paired XAML.
 */
using eDVIR.Forms.Pages.Popups;
using eDVIR.ViewModels.Inspections.Review;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Inspections.Review
{
    [MvxPopupPresentation(WrapInNavigationPage = false)]
    public partial class ReviewDefectPage : BasePopupPage<ReviewDefectViewModel>
    {
        public ReviewDefectPage()
        {
            // Creates the controls declared in the XAML, so they exist before the page is used.
            InitializeComponent();
        }
    }
}
