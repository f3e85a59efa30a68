/*
 * An MvvmCross messenger message with no payload beyond its sender, announcing that a data sync
 * finished.
 */
using MvvmCross.Plugin.Messenger;

namespace eDVIR.Messages
{
    public class SyncDataCompletedMessage : MvxMessage
    {
        public SyncDataCompletedMessage(object sender)
          : base(sender)
        {
        }
    }
}
