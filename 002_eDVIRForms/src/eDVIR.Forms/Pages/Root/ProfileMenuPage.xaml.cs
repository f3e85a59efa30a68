/*
 * Profile menu page, bound to ProfileMenuViewModel, that MvvmCross presents in a master-detail
 * layout; choosing any list item hides the master pane again.
 */
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using eDVIR.ViewModels.Root;

namespace eDVIR.Forms.Pages.Root
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail,
                             WrapInNavigationPage = false,
                             NoHistory = false,
                             Icon = "ic_account",
                             Position = MasterDetailPosition.Master)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileMenuPage : BaseContentPage<ProfileMenuViewModel>
    {
        public ProfileMenuPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only closes the menu; this handler does no navigation for the selected item.
        /// </summary>
        void HandleListItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Assumes the direct parent is the MasterDetailPage, otherwise the cast yields null
            // and the next line throws.
            var masterPage = Parent as MasterDetailPage;
            masterPage.IsPresented = false;
        }
    }
}
