/*
 * The login page, bound to LoginViewModel, with its layout from XAML.
 */
using eDVIR.ViewModels.Login;

namespace eDVIR.Forms.Pages.Login
{
    public partial class LoginPage : BaseContentPage<LoginViewModel>
    {
        public LoginPage()
        {
            InitializeComponent();
        }
    }
}
