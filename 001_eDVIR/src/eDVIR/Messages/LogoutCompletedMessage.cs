/*
 * Payload-free messenger notice for a completed logout; it carries only its sender.
 */
namespace eDVIR.Messages
{
    using MvvmCross.Plugin.Messenger;

    public class LogoutCompletedMessage : MvxMessage
    {
        public LogoutCompletedMessage(object sender)
            : base(sender)
        {
        }
    }
}
