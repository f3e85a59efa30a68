/*
 * The splash page, bound to SplashViewModel, with its layout from XAML.
 */
using eDVIR.ViewModels;

namespace eDVIR.Forms.Pages
{
    public partial class SplashPage : BaseContentPage<SplashViewModel>
    {
        public SplashPage()
        {
            InitializeComponent();
        }
    }
}
