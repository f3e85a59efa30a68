/*
 * Messenger notice that a unit's inspection finished, telling subscribers which unit and whether
 * it is untracked.
 */
namespace eDVIR.Messages
{
    using MvvmCross.Plugin.Messenger;

    public class InspectionCompletedMessage : MvxMessage
    {
        public string UnitId { get; }

        public bool IsUntrackedUnit { get; }

        public InspectionCompletedMessage(object sender, string unitId, bool isUntrackedUnit)
            : base(sender)
        {
            UnitId = unitId;
            IsUntrackedUnit = isUntrackedUnit;
        }
    }
}
