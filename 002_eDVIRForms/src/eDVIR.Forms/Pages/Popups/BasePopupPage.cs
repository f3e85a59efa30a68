/*
 * Base popup page whose view model must expose a Dismiss command, which both the hardware back
 * button and a tap outside the popup run. The constructor gives every derived popup the shared
 * "DefaultPopupAnimation" application resource.
 */
using eDVIR.Helpers;
using eDVIR.ViewModels;
using MvvmCross.Forms.Views;
using Rg.Plugins.Popup.Pages;
using System.Windows.Input;
using Xamarin.Forms;

namespace eDVIR.Forms.Pages.Popups
{
	public class BasePopupPage<TViewModel>: MvxPopupPage<TViewModel>
		where TViewModel : class, IDismissablePageViewModel
	{
		public BasePopupPage()
		{
			// A missing key, or a value that isn't an IPopupAnimation, leaves Animation null.
			Application.Current.Resources.TryGetValue("DefaultPopupAnimation", out var animation);
			Animation = animation as Rg.Plugins.Popup.Interfaces.Animations.IPopupAnimation;
		}

		/// <summary>
		/// Returning true consumes the back press, so closing happens only through Dismiss.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			var dismiss = ViewModel.Dismiss;
			if (dismiss.CanExecute())
			{
				dismiss.Execute();
			}
			return true;
		}

		protected override bool OnBackgroundClicked()
		{
			ICommand dismiss = ViewModel.Dismiss;
			if (dismiss.CanExecute(null))
			{
				dismiss.Execute(null);
			}
			// Returning false keeps the popup plugin from closing the page itself, leaving that to
			// Dismiss.
			return false;
		}
	}
}
