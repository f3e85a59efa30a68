/*
 * An MvvmCross messenger message that tells subscribers whether the user is now clocked in, and
 * which object sent it.
 */
using MvvmCross.Plugin.Messenger;

namespace eDVIR.Messages
{
    public class ClockinStatusChangeMessage : MvxMessage
    {
        public bool IsClockedIn { get; }

        public ClockinStatusChangeMessage(object sender, bool isClockedIn)
          : base(sender)
        {
            IsClockedIn = isClockedIn;
        }
    }
}
