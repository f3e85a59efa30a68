// Stand-in for Mono.Android: Android.Content.Res.Resources and Context.Resources. The app's Resource
// class (named by its assembly's ResourceDesignerAttribute) maps ids to names through its nested classes;
// values and layouts are read from the res folder copied beside the app (stubs/Mono.Android/Resources.targets).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content {

	public partial class Context {
		public virtual Resources Resources => Resources.App;
	}
}

namespace Android.Content.Res {

	[Register ("android/content/res/Resources", DoNotGenerateAcw=true)]
	public class Resources : Java.Lang.Object {
		internal static readonly Resources App = new Resources ();
		static Type designer;

		internal Resources () { }

		/// <summary>
		/// An id or name that is not found throws ArgumentException here, where Android throws
		/// Resources.NotFoundException.
		/// </summary>
		public virtual string GetString (int id) => Value ("string", Name ("string", id));

		internal int GetColor (int id)
		{
			var hex = Value ("color", Name ("color", id)).TrimStart ('#');
			// A value is read as #RRGGBB, with alpha FF added, or #AARRGGBB; Android also accepts
			// the short #RGB and #ARGB forms, which this stub does not expand.
			return unchecked ((int) Convert.ToUInt32 (hex.Length == 6 ? "FF" + hex : hex, 16));
		}

		internal static XElement Layout (int id) => Layout (Name ("layout", id));

		internal static XElement Layout (string name) => XElement.Load (Path.Combine (AppContext.BaseDirectory, "res", "layout", name + ".xml"));

		// A layout's attribute value: "@string/x" is the string's value.
		internal static string Resolve (string value) => value.StartsWith ("@string/") ? Value ("string", value.Substring (8)) : value;

		// "@+id/x" or "@id/x": the id's number.
		internal static int Id (string value) => (int) Class ("id").GetField (value.Substring (value.IndexOf ('/') + 1)).GetValue (null);

		static string Value (string type, string name)
			=> Directory.GetFiles (Path.Combine (AppContext.BaseDirectory, "res", "values"), "*.xml")
				.SelectMany (file => XElement.Load (file).Elements (type))
				.FirstOrDefault (e => (string) e.Attribute ("name") == name)?.Value
				?? throw new ArgumentException ($"No {type} resource named {name}");

		static string Name (string type, int id)
			=> Class (type).GetFields ().FirstOrDefault (f => f.FieldType == typeof (int) && (int) f.GetValue (null) == id)?.Name
				?? throw new ArgumentException ($"No {type} resource 0x{id:x8}");

		static Type Class (string type)
		{
			designer = designer ?? AppDomain.CurrentDomain.GetAssemblies ()
				.Select (a => (assembly: a, attribute: a.GetCustomAttribute<ResourceDesignerAttribute> ()))
				.Where (a => a.attribute != null && a.attribute.IsApplication)
				.Select (a => a.assembly.GetType (a.attribute.FullName))
				.FirstOrDefault ()
				?? throw new InvalidOperationException ("No loaded assembly has [assembly: ResourceDesigner (..., IsApplication = true)]");
			return designer.GetNestedType (char.ToUpperInvariant (type [0]) + type.Substring (1));
		}
	}
}
