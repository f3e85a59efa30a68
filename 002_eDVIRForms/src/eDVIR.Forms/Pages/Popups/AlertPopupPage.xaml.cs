/*
 * Code-behind for the alert popup; back-button and background-tap dismissal come from
 * BasePopupPage.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Popups
{
	[MvxPopupPresentation(WrapInNavigationPage = false)]
	public partial class AlertPopupPage : BasePopupPage<ViewModels.Popups.AlertPopupViewModel>
	{
		public AlertPopupPage()
		{
			InitializeComponent();
		}
	}
}
