/*
 * Keeps a text box and a slider in step: pressing Return in the box sends its number to the
 * slider, and every slider change writes the value back as text. Keys other than digits, Backspace
 * and Return wipe the box and are swallowed, and exceptions appear in a message box.
 */
namespace WpfApplication2 {
    public partial class MainWindow : System.Windows.Window {
        public MainWindow() {
            InitializeComponent();
        }
        private void TextBox1_OnPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            try {
                // Top-row digit keys have virtual-key codes equal to the characters '0' to '9', so
                // the cast tests for them; the Shift check rules out the symbols on those keys.
                if ((System.Char.IsDigit((char)(System.Windows.Input.KeyInterop.VirtualKeyFromKey(e.Key))) && ((e.KeyboardDevice.Modifiers & System.Windows.Input.ModifierKeys.Shift) == 0)) || ((e.Key >= System.Windows.Input.Key.NumPad0) && (e.Key <= System.Windows.Input.Key.NumPad9)) || (e.Key == System.Windows.Input.Key.Back) || (e.Key == System.Windows.Input.Key.Return)) {
                    if (e.Key == System.Windows.Input.Key.Return) {
                        if (TextBox1.Text != "") {
                            // An overlong number such as "99999999999" makes the parse throw,
                            // which the catch reports.
                            this.Slider1.Value = int.Parse(this.TextBox1.Text);
                        }
                    }
                }
                else {
                    // A rejected key wipes the whole entry, not only that keystroke.
                    TextBox1.Clear();
                    e.Handled = true;
                }
            }
            catch (System.Exception ex) {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void Slider1_OnValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e) {
            try {
                this.TextBox1.Text = this.Slider1.Value.ToString();
            }
            catch (System.Exception ex) {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
    }

}
