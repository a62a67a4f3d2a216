/*
 * Main window whose two button handlers hand off to Launcher: one starts the game script from the
 * working directory, the other opens the releases page through Process.Start.
 */
using System.Windows;
using System.Windows.Controls;
using System.Timers;


namespace RalroRo {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window{
        public MainWindow(){
            InitializeComponent();
            
        }



        private void Launch_Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Prefers Game.pyw over Game.py; if neither file exists, the click does nothing and
            // shows no message.
            Launcher.LaunchGame();         
            }

        /// <summary>
        /// Opens the game's releases page.
        /// </summary>
        private void WebsiteButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            Launcher.LaunchWebsite("https://downloads.example/game/releases");
        }
    }
}
