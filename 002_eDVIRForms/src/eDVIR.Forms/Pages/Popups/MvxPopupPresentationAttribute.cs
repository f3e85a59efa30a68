using MvvmCross.Forms.Presenters.Attributes;

namespace eDVIR.Forms.Pages.Popups
{
    /// <summary>
    /// Presents a view model's page as a popup (see eDVIRFormsPagePresenter).
    /// </summary>
    public class MvxPopupPresentationAttribute : MvxPagePresentationAttribute
    {
    }
}
