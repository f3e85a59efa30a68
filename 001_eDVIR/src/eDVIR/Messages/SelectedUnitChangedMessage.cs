/*
 * Messenger notice that the selected unit changed, carrying the view model of the newly chosen
 * unit.
 */
namespace eDVIR.Messages
{
    using MvvmCross.Plugin.Messenger;

    using eDVIR.ViewModels.Inspections.Listing;

    public class SelectedUnitChangedMessage : MvxMessage
    {
        public UnitViewModel Unit { get; }

        public SelectedUnitChangedMessage(object sender, UnitViewModel unit) : base(sender)
        {
            Unit = unit;
        }
    }
}
