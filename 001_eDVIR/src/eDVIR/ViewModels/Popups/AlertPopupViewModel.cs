/*
 * A message-only popup with a single button; it returns Unit.Default because there is no choice to
 * report.
 */
using System.Reactive;

namespace eDVIR.ViewModels.Popups
{
    public class AlertPopupViewModel : BasePopupViewModel<AlertPopupViewModel.Parameters, Unit>
    {
        public class Parameters : BasePopupViewModel<Parameters, Unit>.Parameters
        {
        }

        protected override Unit GetReturnValue() => Unit.Default;
    }
}
