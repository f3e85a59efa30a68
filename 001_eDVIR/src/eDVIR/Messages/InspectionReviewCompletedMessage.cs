/*
 * Messenger notice that an inspection review finished, carrying the unit id and the inspection id.
 */
namespace eDVIR.Messages
{
    using MvvmCross.Plugin.Messenger;

    public class InspectionReviewCompletedMessage : MvxMessage
    {
        public string UnitId { get; }

        public string InspectionId { get; }

        public InspectionReviewCompletedMessage(object sender, string unitId, string inspectionId)
            : base(sender)
        {
            UnitId = unitId;
            InspectionId = inspectionId;
        }
    }
}
