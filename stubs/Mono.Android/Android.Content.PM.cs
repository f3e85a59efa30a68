// Stand-in for Mono.Android: Android.Content.PM. The installed package is the one the app's
// AndroidManifest.xml (beside the app's assembly) declares; a package archive is read the same way, from
// the AndroidManifest.xml inside it, and its signatures are the certificates under META-INF/.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.PM {

	[Flags]
	public enum ConfigChanges {
		Orientation = 128,
		ScreenSize = 1024,
	}

	public enum LaunchMode {
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public enum Permission {
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum PackageInfoFlags {
		Signatures = 64,
	}

	[Register ("android/content/pm/Signature", DoNotGenerateAcw=true)]
	public class Signature : Java.Lang.Object {
		readonly byte [] bytes;

		internal Signature (byte [] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.bytes = bytes;
		}

		public byte [] ToByteArray () => (byte []) bytes.Clone ();
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw=true)]
	public class PackageInfo : Java.Lang.Object {
		internal PackageInfo (XElement manifest, IList<Signature> signatures) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			PackageName = (string) manifest.Attribute ("package");
			VersionName = (string) manifest.Attribute (android + "versionName");
			VersionCode = (int?) manifest.Attribute (android + "versionCode") ?? 0;
			Signatures = signatures;
		}

		public string PackageName { get; }
		public string VersionName { get; }
		public int VersionCode { get; }
		public IList<Signature> Signatures { get; }
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw=true)]
	public class PackageManager : Java.Lang.Object {
		static readonly Lazy<PackageInfo> installed = new Lazy<PackageInfo> (() => {
			var path = Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml");
			var manifest = File.Exists (path) ? XElement.Load (path) : new XElement ("manifest");
			var certificates = Directory.Exists (Path.Combine (AppContext.BaseDirectory, "META-INF"))
				? Directory.GetFiles (Path.Combine (AppContext.BaseDirectory, "META-INF")).Select (f => new Signature (File.ReadAllBytes (f))).ToList ()
				: new List<Signature> ();
			return new PackageInfo (manifest, certificates);
		});

		internal PackageManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		internal static PackageInfo InstalledPackage => installed.Value;

		/// <summary>
		/// Unlike Android, which throws PackageManager.NameNotFoundException for a package that is
		/// not installed, this stub returns null; the flags are ignored, so Signatures is filled
		/// even without PackageInfoFlags.Signatures.
		/// </summary>
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			return packageName == InstalledPackage.PackageName ? InstalledPackage : null;
		}

		public virtual PackageInfo GetPackageArchiveInfo (string archiveFilePath, PackageInfoFlags flags)
		{
			// A missing file makes ZipFile.OpenRead throw, which is not caught here, while
			// Android's GetPackageArchiveInfo gives null for an archive it cannot read.
			try {
				using (var archive = ZipFile.OpenRead (archiveFilePath)) {
					var entry = archive.GetEntry ("AndroidManifest.xml");
					if (entry == null)
						return null;
					XElement manifest;
					using (var stream = entry.Open ())
						manifest = XElement.Load (stream);
					var signatures = archive.Entries.Where (e => e.FullName.StartsWith ("META-INF/") && e.Length > 0).Select (e => {
						using (var stream = e.Open ())
						using (var bytes = new MemoryStream ()) {
							stream.CopyTo (bytes);
							return new Signature (bytes.ToArray ());
						}
					}).ToList ();
					return new PackageInfo (manifest, signatures);
				}
			} catch (InvalidDataException) {
				return null;
			}
		}
	}
}
