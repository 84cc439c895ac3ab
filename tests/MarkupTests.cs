/*
 * Checks WPF markup and code-behind as text, without running a window. Src climbs from the test
 * binary folder to the folder holding src/App.xaml. Each test then loads XAML with XDocument or
 * matches regexes against the .xaml.cs source.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Login_QLTuyenDung.Tests
{
    /// <summary>
    /// No WPF window runs here, so these read the files of src/ as the markup compiler joins them.
    /// </summary>
    public class MarkupTests
    {
        /// <summary>
        /// XName comparisons include the namespace, so x:Class and x:Name are looked up under this
        /// one.
        /// </summary>
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        private static string Src(string name)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // If no ancestor holds src/App.xaml, dir becomes null at the root and the next check
            // throws.
            while (!File.Exists(Path.Combine(dir.FullName, "src", "App.xaml")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "src", name);
        }

        [Fact]
        public void StartupUriOpensTheMainNotifyWindowClass()
        {
            var app = XDocument.Load(Src("App.xaml")).Root;
            // StartupUri is resolved against src, so a value like MainNotifyWindow.xaml becomes
            // src/MainNotifyWindow.xaml.
            var window = XDocument.Load(Src((string)app.Attribute("StartupUri"))).Root;
            Assert.Equal(Presentation + "Window", window.Name);
            Assert.Equal("Login_QLTuyenDung.MainNotifyWindow", (string)window.Attribute(Xaml + "Class"));
            // [^}]* allows no closing brace between the namespace's opening brace and the class,
            // so the class must sit in that namespace.
            Assert.Matches(@"namespace Login_QLTuyenDung\s*\{[^}]*partial class MainNotifyWindow : Window",
                File.ReadAllText(Src("MainNotifyWindow.xaml.cs")));
        }

        /// <summary>
        /// A SlickToggleButton's Click is hooked by name at run time, so the build does not catch a wrong one.
        /// </summary>
        [Fact]
        public void EachClickHandlerIsTheClickOfTheElementOfItsName()
        {
            var window = XDocument.Load(Src("MainNotifyWindow.xaml"));
            var names = Regex.Matches(File.ReadAllText(Src("MainNotifyWindow.xaml.cs")), @"void (\w+)_Click\(")
                .Select(m => m.Groups[1].Value).OrderBy(n => n, StringComparer.Ordinal).ToList();
            Assert.Equal(new[] { "CloseButton", "MiniButton", "btnAccept", "btnClear" }, names);
            foreach (var name in names)
            {
                // Single fails if no element, or more than one, carries the name.
                var element = window.Descendants().Single(e => (string)e.Attribute(Xaml + "Name") == name);
                Assert.Equal(name + "_Click", (string)element.Attribute("Click"));
            }
        }

        [Fact]
        public void ConfirmRejectsABlankUserName()
        {
            var accept = Regex.Match(File.ReadAllText(Src("MainNotifyWindow.xaml.cs")),
                @"void btnAccept_Click\(.*?\n        \}", RegexOptions.Singleline).Value;
            // No spaces are allowed inside the if, so reformatting the guard fails this test.
            Assert.Matches(@"if\(string\.IsNullOrWhiteSpace\(txtUserName\.Text\)\)\s*lbError\.Content=""Mời", accept);
        }
    }
}
