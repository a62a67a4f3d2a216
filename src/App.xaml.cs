using System.Windows;


namespace RalroRo {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {

    }
}
