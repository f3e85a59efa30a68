// Stand-in for Mono.Android: Android.OS. The main looper is a message loop on the thread that prepares it
// (the host's UI thread, as Android's ActivityThread does); handlers post to it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : Java.Lang.Object {
		/// <summary>
		/// Holds only booleans, unlike Android's Bundle, which also stores strings, numbers, arrays
		/// and other bundles.
		/// </summary>
		readonly Dictionary<string, bool> values = new Dictionary<string, bool> ();

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var value) ? value : defaultValue;

		public void PutBoolean (string key, bool value) => values [key] = value;
	}

	[Register ("android/os/Looper", DoNotGenerateAcw=true)]
	public sealed class Looper : Java.Lang.Object {
		static readonly ThreadLocal<Looper> current = new ThreadLocal<Looper> ();
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();

		Looper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SynchronizationContext = new LooperSynchronizationContext (this);
		}

		public static Looper MainLooper { get; private set; }

		internal SynchronizationContext SynchronizationContext { get; }

		public static Looper MyLooper () => current.Value;

		public static void PrepareMainLooper ()
		{
			// A second call silently replaces the main looper, while Android's PrepareMainLooper
			// throws IllegalStateException when the main looper is already prepared.
			MainLooper = current.Value = new Looper ();
		}

		// Runs the queued messages on this thread until Quit.
		public static void Loop ()
		{
			var looper = current.Value;
			SynchronizationContext.SetSynchronizationContext (looper.SynchronizationContext);
			foreach (var message in looper.queue.GetConsumingEnumerable ())
				message ();
		}

		/// <summary>
		/// Messages already queued still run before Loop returns, as Android's QuitSafely does;
		/// Android's Quit drops them.
		/// </summary>
		public void Quit () => queue.CompleteAdding ();

		// A message sent after Quit is dropped, as Android does for a dead thread.
		internal bool Enqueue (Action message)
		{
			try {
				queue.Add (message);
				return true;
			} catch (InvalidOperationException) {
				return false;
			}
		}

		sealed class LooperSynchronizationContext : SynchronizationContext {
			readonly Looper looper;

			public LooperSynchronizationContext (Looper looper)
			{
				this.looper = looper;
			}

			public override void Post (SendOrPostCallback d, object state) => looper.Enqueue (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (MyLooper () == looper) {
					d (state);
					return;
				}
				using (var done = new ManualResetEventSlim ()) {
					looper.Enqueue (() => { try { d (state); } finally { done.Set (); } });
					done.Wait ();
				}
			}

			public override SynchronizationContext CreateCopy () => this;
		}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw=true)]
	public class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler (Looper looper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.looper = looper;
		}

		public bool Post (Action action) => looper.Enqueue (action);
	}

	public enum BuildVersionCodes {
		N = 24,
		P = 28,
	}

	public static class Build {
		public static class VERSION {
			/// <summary>
			/// Always API 28 here; on Android it is the device's API level.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}
}
