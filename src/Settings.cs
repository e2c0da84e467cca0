/*
 * Holds the app settings in static fields and stores them in settings.ini under the user's
 * application-data folder. Each key is written on its own line, followed by its value on the next
 * line. runOnStartup comes from the registry rather than from the file, and saving writes the
 * registry entry before the file.
 */
using System;
using System.IO;
using System.Text;

namespace BlinkStick_Lamp
{
    class Settings
    {
        public static String launchAnimation;
        public static String remoteControlFolder;
        public static Boolean runOnStartup;
        /// <summary>
        /// The settings folder under the user's roaming application data.
        /// </summary>
        public static String appdataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "BlinkStick Lamp";
        public static void loadSettings()
        {
            // With no file, the fields keep their defaults: null strings and false.
            if (!File.Exists(Path.Combine(appdataPath, "settings.ini"))) return;
            using (StreamReader sr = new StreamReader(Path.Combine(appdataPath, "settings.ini"), System.Text.Encoding.UTF8))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    // A recognised key consumes the following line as its value. Any other line is
                    // skipped by itself.
                    switch (line)
                    {
                        case "launchAnimation":
                            launchAnimation = sr.ReadLine();
                            break;
                        case "remoteControlFolder":
                            remoteControlFolder = sr.ReadLine();
                            break;
                        case "runOnStartup": // Removes wrong value saved in ini file
                            runOnStartup = RegistryManager.IsOnStartup();
                            // The stored value line is read and discarded.
                            sr.ReadLine();
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        public static void saveSettings()
        {
            RegistryManager.SetOnStartup(runOnStartup);
            if (!Directory.Exists(appdataPath))
            {
                Directory.CreateDirectory(appdataPath);
            }
            // false replaces any existing file.
            using (StreamWriter sw = new StreamWriter(Path.Combine(appdataPath, "settings.ini"), false, System.Text.Encoding.UTF8))
            {
                sw.WriteLine("launchAnimation");
                // A null value writes an empty line, which reads back as an empty string. Form1
                // treats an empty remote folder the same as no folder.
                sw.WriteLine(launchAnimation);
                sw.WriteLine("remoteControlFolder");
                sw.WriteLine(remoteControlFolder);
                sw.WriteLine("runOnStartup");
                sw.WriteLine(runOnStartup.ToString());
            }
        }
    }
}
