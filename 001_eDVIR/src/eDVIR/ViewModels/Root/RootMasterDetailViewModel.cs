/*
 * Runs once, on the first ViewAppearing: it navigates to the tabs view model and then to the
 * profile menu. The flag stops later appearances from navigating again, and MvxNotifyTask lets
 * ViewAppearing return without awaiting the navigation.
 */
using eDVIR.Config;
using eDVIR.ViewModels.Login;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Root
{
    public class RootMasterDetailViewModel : PageViewModel
    {
        private bool _hasAppearedOnce;

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            if (!_hasAppearedOnce)
            {
                _hasAppearedOnce = true;

                MvxNotifyTask.Create(async () =>
                {
                    await NavigationService.Navigate<RootTabsViewModel>();

                    await NavigationService.Navigate<ProfileMenuViewModel>();
                });
            }
        }
    }
}
