/*
 * Payload-free messenger notice for a finished timesheet edit; it carries only its sender.
 */
namespace eDVIR.Messages
{
    using MvvmCross.Plugin.Messenger;

    public class TimesheetEditCompletedMessage : MvxMessage
    {
        public TimesheetEditCompletedMessage(object sender)
            : base(sender)
        {
        }
    }
}
