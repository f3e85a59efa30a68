/*
 * Sets the app's first screen: when MvvmCross starts the app, it logs the call and always
 * navigates to the splash view model, ignoring any hint, and the splash decides where to go next.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using eDVIR.Services;
using eDVIR.ViewModels.Login;
using eDVIR.ViewModels.Root;

namespace eDVIR.ViewModels
{
    public class eDVIRAppStart : MvxAppStart
    {
        public eDVIRAppStart(IMvxApplication application, IMvxNavigationService navigationService)
            : base(application, navigationService)
        {           
        }    

        protected override async Task NavigateToFirstViewModel(object hint = null)
        {           
            this.LogMethodEnter();
            
            await NavigationService.Navigate<SplashViewModel>();
        }        
    }
}
