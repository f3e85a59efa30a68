/*
 * Code-behind for a page bound to ReviewUnitInspectionViewModel, which MvvmCross presents modally
 * wrapped in a navigation page; all its layout comes from XAML.
 */
using System.Runtime.CompilerServices;
using global::Xamarin.Forms;
using global::Xamarin.Forms.Xaml;
using MvvmCross.Forms.Presenters.Attributes;
using global::Xamarin.Forms.Internals;
using eDVIR.ViewModels.Inspections.Review;
using eDVIR.Forms.Controls;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace eDVIR.Forms.Pages.Inspections.Review
{
    [MvxModalPresentation(WrapInNavigationPage = true)]
    public partial class ReviewUnitInspectionPage : BaseContentPage<ReviewUnitInspectionViewModel>
    {
        public ReviewUnitInspectionPage()
        {
            // This builds the XAML-defined controls, so it must run before any named element is
            // used.
            InitializeComponent();
        }
    }
}
