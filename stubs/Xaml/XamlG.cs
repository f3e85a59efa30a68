// Stand-in for the Xamarin.Forms XAML build step (XamlG), compiled by MSBuild as an inline task (Xaml.targets).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

public class XamlG : Task
{
    private const string FormsXmlns = "http://xamarin.com/schemas/2014/forms";
    private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2009/xaml";
    private static readonly string[] Events = { "Clicked", "Tapped", "ItemSelected", "ItemTapped", "TextChanged", "Completed", "Toggled", "SearchButtonPressed", "DateSelected", "SizeChanged" };
    private static readonly string[] Templates = { "DataTemplate", "ControlTemplate" };

    [Required]
    public ITaskItem[] XamlFiles { get; set; }

    [Required]
    public string OutputFolder { get; set; }

    [Output]
    public ITaskItem[] Generated { get; set; }

    public override bool Execute()
    {
        Directory.CreateDirectory(OutputFolder);
        foreach (var old in Directory.GetFiles(OutputFolder, "*.g.cs"))
            File.Delete(old);

        var generated = new List<ITaskItem>();
        foreach (var item in XamlFiles)
        {
            var root = XDocument.Load(item.ItemSpec).Root;
            var className = (string)root.Attribute(X + "Class");
            if (className == null)
                continue;

            var path = Path.Combine(OutputFolder, className + ".g.cs");
            File.WriteAllText(path, Generate(root, className));
            generated.Add(new TaskItem(path));
        }
        Generated = generated.ToArray();
        return true;
    }

    private static string Generate(XElement root, string className)
    {
        var named = root.DescendantsAndSelf()
            .Where(e => e.Attribute(X + "Name") != null && !e.Ancestors().Any(a => Templates.Contains(a.Name.LocalName)))
            .ToList();

        var fields = new StringBuilder();
        var body = new StringBuilder();
        foreach (var element in named)
        {
            var name = (string)element.Attribute(X + "Name");
            fields.AppendLine($"        private {TypeOf(element)} {name};");
            // Named elements are built with their parameterless constructors and none of their
            // other XAML attributes set; output from the real XamlG instead loads the XAML at run
            // time and finds each named element by name.
            body.AppendLine(element == root ? $"            {name} = this;" : $"            {name} = new {TypeOf(element)}();");
            foreach (var attribute in element.Attributes().Where(a => Events.Contains(a.Name.LocalName) && !((string)a).StartsWith("{")))
                body.AppendLine($"            {name}.{attribute.Name.LocalName} += {(string)attribute};");
        }

        var resources = root.Elements().Where(e => e.Name.LocalName.EndsWith(".Resources")).Elements().Elements();
        // Only resources with no attribute but x:Key and no children are created; the real build
        // step leaves every resource to the XAML loaded at run time.
        foreach (var resource in resources.Where(r => !r.HasElements && r.Attributes().All(a => a.Name == X + "Key")))
            body.AppendLine($"            Resources[\"{(string)resource.Attribute(X + "Key")}\"] = new {TypeOf(resource)}();");

        // Each element bound to a command, with the paths its IsEnabled and IsVisible bind to: the screen shows the command
        // off, and refuses it, while every such element is bound disabled or hidden.
        foreach (var element in root.Descendants().Where(e => PathOf((string)e.Attribute("Command")) != null && !e.Ancestors().Any(a => Templates.Contains(a.Name.LocalName))))
        {
            var paths = new[] { "IsEnabled", "IsVisible" }.Select(a => PathOf((string)element.Attribute(a))).Where(p => p != null).Select(p => $", \"{p}\"");
            // Calls DeviceScreen.BindCommand, which output from the real XamlG never does; there
            // Forms' bindings alone drive a command's state.
            body.AppendLine($"            global::Xamarin.Forms.Platform.Android.DeviceScreen.BindCommand(this, \"{PathOf((string)element.Attribute("Command"))}\"{string.Concat(paths)});");
        }

        // Only bindings on the root element are applied; the real build step leaves all bindings,
        // on any element, to the XAML loaded at run time.
        foreach (var attribute in root.Attributes().Where(a => !a.IsNamespaceDeclaration && ((string)a).StartsWith("{Binding")))
            body.AppendLine($"            SetBinding({attribute.Name.LocalName}Property, {BindingOf(root, (string)attribute)});");

        var dot = className.LastIndexOf('.');
        return $@"// Generated from XAML by stubs/Xaml (the XamlG stand-in).
namespace {className.Substring(0, dot)}
{{
    partial class {className.Substring(dot + 1)}
    {{
{fields}
        private void InitializeComponent()
        {{
{body}        }}
    }}
}}
";
    }

    private static string TypeOf(XElement element)
    {
        var type = $"{ClrNamespace(element.Name.NamespaceName)}.{element.Name.LocalName}";
        var arguments = (string)element.Attribute(X + "TypeArguments");
        if (arguments == null)
            return type;

        var resolved = arguments.Split(',').Select(a => a.Trim().Split(':')).Select(p =>
            p.Length == 2 ? $"{ClrNamespace(element.GetNamespaceOfPrefix(p[0]).NamespaceName)}.{p[1]}" : $"global::System.{p[0]}");
        return $"{type}<{string.Join(", ", resolved)}>";
    }

    private static string ClrNamespace(string xmlns)
    {
        if (xmlns == FormsXmlns)
            return "global::Xamarin.Forms";
        return "global::" + xmlns.Substring("clr-namespace:".Length).Split(';')[0];
    }

    // {Binding Path, Mode=TwoWay, Converter={StaticResource key}, ConverterParameter={x:Reference name}, Source={x:Reference name}}
    private static string BindingOf(XElement root, string markup)
    {
        var arguments = new Dictionary<string, string>();
        var depth = 0;
        var part = new StringBuilder();
        foreach (var c in markup.Substring("{Binding".Length, markup.Length - "{Binding".Length - 1) + ",")
        {
            if (c == ',' && depth == 0)
            {
                var text = part.ToString().Trim();
                var equals = text.IndexOf('=');
                if (text.Length > 0)
                    arguments[equals < 0 || text.StartsWith("{") ? "Path" : text.Substring(0, equals).Trim()] = equals < 0 ? text : text.Substring(equals + 1).Trim();
                part.Clear();
                continue;
            }
            depth += c == '{' ? 1 : c == '}' ? -1 : 0;
            part.Append(c);
        }

        string Value(string key, string fallback = "null") => arguments.TryGetValue(key, out var value) ? Reference(root, value) : fallback;
        var mode = arguments.TryGetValue("Mode", out var m) ? $"global::Xamarin.Forms.BindingMode.{m}" : "global::Xamarin.Forms.BindingMode.Default";
        var converter = arguments.ContainsKey("Converter") ? $"(global::Xamarin.Forms.IValueConverter){Value("Converter")}" : "null";
        return $"new global::Xamarin.Forms.Binding({Value("Path", "\"\"")}, {mode}, {converter}, {Value("ConverterParameter")}, {Value("Source")})";
    }

    // The path of a plain {Binding Path} (no converter or other argument), else null.
    private static string PathOf(string markup)
    {
        return markup != null && markup.StartsWith("{Binding ") && markup.EndsWith("}") && !markup.Contains(",") ? markup.Substring(9, markup.Length - 10).Trim() : null;
    }

    private static string Reference(XElement root, string value)
    {
        if (value.StartsWith("{StaticResource "))
            return $"Resources[\"{value.Substring(16).TrimEnd('}').Trim()}\"]";
        if (value.StartsWith("{x:Reference "))
        {
            var name = value.Substring(13).TrimEnd('}').Trim();
            return name == (string)root.Attribute(X + "Name") ? "this" : name;
        }
        return $"\"{value}\"";
    }
}
