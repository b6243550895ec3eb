/*
 * Reads the window's XAML as plain XML and checks that each listed control's event attribute names
 * the expected handler.
 */
namespace WpfApplication2.Tests {
    public class MainWindowTests {
        [Xunit.Theory]
        [Xunit.InlineData("TextBox1", "PreviewKeyDown", "TextBox1_OnPreviewKeyDown")]
        [Xunit.InlineData("Slider1", "ValueChanged", "Slider1_OnValueChanged")]
        public void ControlIsJoinedToItsHandler(string name, string eventName, string handler) {
            System.Xml.Linq.XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            // The path climbs four folders up from the test output folder to reach the source
            // markup.
            System.Xml.Linq.XDocument window = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(System.AppContext.BaseDirectory, "../../../../src/MainWindow.xaml"));
            // Single throws if no element, or more than one, has that x:Name.
            System.Xml.Linq.XElement control = System.Linq.Enumerable.Single(window.Descendants(), element => (string)element.Attribute(x + "Name") == name);
            // A missing event attribute casts to null, which fails the check.
            Xunit.Assert.Equal(handler, (string)control.Attribute(eventName));
        }
    }
}
