/*
 * Defines the MvvmCross application object, which registers the app's custom start and traces
 * startup and reset. It also keeps process-wide static records: the time the app first started,
 * and the first error seen while initializing each of two third-party integrations. Each error
 * stays until its Clear method is called.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using eDVIR.Helpers;
using eDVIR.ViewModels;

namespace eDVIR
{
    public class MvxApp : MvxApplication
    {
        public static DateTime AppStartTime { get; private set; } = DateTime.MinValue;

        public static void RecordAppStart()
        {
            // Only the first call sets the time; MinValue means it has not been recorded yet.
            if (AppStartTime == DateTime.MinValue)
            {
                AppStartTime = DateTime.Now;
            }
        }

        public static Exception PendoInsertInitializationError { get; private set; } = null;

        public static bool HasPendoInserInitializationFailure => PendoInsertInitializationError != null;

        public static void RecordPendoInsertInitializationFailure(Exception error)
        {
            try
            {
                // Keeps the first error and ignores later ones until the matching Clear method
                // runs; the second record below follows the same rule.
                if (!HasPendoInserInitializationFailure)
                {
                    PendoInsertInitializationError = error;
                }
            }
            catch { }
        }

        public static void ClearPendoInsertInitialzationFailure()
        {
            PendoInsertInitializationError = null;
        }

        public static Exception SplitIOInitializationError { get; private set; } = null;

        public static bool HasSplitIOInitializationFailure => SplitIOInitializationError != null;

        public static void RecordSplitIOInitializationFailure(Exception error)
        {
            try
            {
                if (!HasSplitIOInitializationFailure)
                {
                    SplitIOInitializationError = error;
                }
            }
            catch { }
        }

        public static void ClearSplitIOInitialzationFailure()
        {
            SplitIOInitializationError = null;
        }

        public override void Initialize()
        {
            // register app start configured for viewmodels
            RegisterCustomAppStart<eDVIRAppStart>();
        }

        public override Task Startup()
        {
            this.LogMethodEnter();

            return base.Startup();
        }

        public override void Reset()
        {
            this.LogMethodEnter();

            base.Reset();
        }
    }
}
