/*
 * A confirmation popup bound to ConfirmPopupViewModel, shown without a wrapping navigation page.
 */
namespace eDVIR.Forms.Pages.Popups
{
	[MvxPopupPresentation(WrapInNavigationPage = false)]
	public partial class ConfirmPopupPage : BasePopupPage<ViewModels.Popups.ConfirmPopupViewModel>
	{
		public ConfirmPopupPage()
		{
			InitializeComponent();
		}
	}
}
