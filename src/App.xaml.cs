namespace WpfApplication2 {
    public partial class App : System.Windows.Application {
    }

}
