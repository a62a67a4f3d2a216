using System.Diagnostics;
using System.IO;


namespace RalroRo {
    class Launcher {

        /// <summary>
        /// Launch the Game
        /// </summary>
        public static void LaunchGame(){
            // Relative paths resolve against the current working directory, so the launcher must
            // run from the game folder. The pyw file is tried first because it runs without a
            // console window.
            if (File.Exists("Game.pyw")) { // Checking if pyw extension game exists
                Process.Start("Game.pyw");
            }
            else if (File.Exists("Game.py")){ // Checking if py extension game exists
                // If neither file exists, nothing starts and no error is shown.
                Process.Start("Game.py");
            }
        }

        /// <summary>
        /// Launch Website
        /// </summary>
        /// <param name="url"> Url of the Website</param>
        public static void LaunchWebsite(string url) {
            Process.Start(url);
        }
        }
     }
