/*
 * Payload-free messenger notice for a finished timesheet refresh; it carries only its sender.
 */
namespace eDVIR.Messages
{
    using MvvmCross.Plugin.Messenger;

    public class TimesheetRefreshCompletedMessage : MvxMessage
    {
        public TimesheetRefreshCompletedMessage(object sender)
            : base(sender)
        {
        }
    }
}
