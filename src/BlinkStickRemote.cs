/*
 * Lets another process drive the lamp through a text file. A FileSystemWatcher on that one file
 * raises fileChanged on last-write changes after startListening is called, and a handler can then
 * call parseColor to read the color and countdown. saveCurrentColor writes a color back to the
 * same file. setRunning writes a running-state flag into the remote-control folder.
 */
using System;
using System.IO;
using System.Text;

namespace BlinkStick_Lamp
{
    class BlinkStickRemote
    {
        private FileSystemWatcher fileWatcher;

        public event FileSystemEventHandler fileChanged;

        private string filePath;

        public BlinkStickRemote(string filePath)
        {
            // Watches the file's directory with the file name as the filter, so only writes to
            // that file raise events.
            fileWatcher = new FileSystemWatcher
            {
                Path = Path.GetDirectoryName(filePath),
                Filter = Path.GetFileName(filePath),
                NotifyFilter = NotifyFilters.LastWrite
            };
            fileWatcher.Changed += fileWatcher_Changed;
            this.filePath = filePath;
        }

        void fileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            // Relays the watcher event unchanged; the watcher raises it on its own thread, not the
            // UI thread.
            if (fileChanged != null)
            {
                fileChanged(sender, e);
            }
        }

        public void startListening()
        {
            fileWatcher.EnableRaisingEvents = true;
        }

        public void stopListening()
        {
            fileWatcher.EnableRaisingEvents = false;
        }

        public ColorData parseColor()
        {
            ColorData parsedData = new ColorData();
            using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
            {
                try
                {
                    string line = sr.ReadLine();

                    //parse the first line
                    string[] colorData = line.Split(',');
                    parsedData.color = System.Drawing.Color.FromArgb(Int32.Parse(colorData[0]), Int32.Parse(colorData[1]), Int32.Parse(colorData[2]));

                    //parse the second line
                    parsedData.countdown = Int32.Parse(sr.ReadLine());
                }
                catch
                {
                    throw new Exception("Error, cannot parse color");
                }
            }
            return parsedData;
        }

        public void saveCurrentColor(System.Drawing.Color color)
        {
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                // Overwrites the file with only the RGB line. This is also a write to the watched
                // file, so it can raise fileChanged while listening is on.
                sw.WriteLine(color.R + "," + color.G + "," + color.B);
            }
        }

        public static void setRunning(bool running)
        {
            // Writes "True" or "False" to a file named running-state in
            // Settings.remoteControlFolder, overwriting any earlier value.
            using (StreamWriter sw = new StreamWriter(Settings.remoteControlFolder + Path.DirectorySeparatorChar + "running-state", false, Encoding.UTF8))
            {
                sw.WriteLine(running.ToString());
            }
        }
    }

    class ColorData
    {
        public System.Drawing.Color color;
        public int countdown;
    }
}
