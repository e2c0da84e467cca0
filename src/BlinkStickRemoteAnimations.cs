/*
 * Uses the same file-watching scheme as the color remote, but for animations. A change to the
 * watched file raises fileChanged once startListening is called. parseAnimation then reads the
 * animation name, countdown and repeat count. saveAnimationsList writes every name from
 * AnimationManager to a second file, so the other side can see which names exist.
 */
using System;
using System.IO;
using System.Text;

namespace BlinkStick_Lamp
{
    class BlinkStickRemoteAnimations
    {
        private FileSystemWatcher fileWatcher;

        public event FileSystemEventHandler fileChanged;

        private string filePath;
        private string animationsListPath;

        public BlinkStickRemoteAnimations(string filePath, string animationsListPath)
        {
            fileWatcher = new FileSystemWatcher
            {
                Path = Path.GetDirectoryName(filePath),
                Filter = Path.GetFileName(filePath),
                NotifyFilter = NotifyFilters.LastWrite
            };
            fileWatcher.Changed += fileWatcher_Changed;
            this.filePath = filePath;
            this.animationsListPath = animationsListPath;
        }

        /// <summary>
        /// Relays the watcher event unchanged, on the watcher's thread.
        /// </summary>
        void fileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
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

        /// <summary>
        /// Expects three lines: name, countdown and repeat, for example "Police", "10" and "3". The
        /// name is not checked. A missing or non-integer count line causes the generic exception.
        /// </summary>
        public AnimationData parseAnimation()
        {
            AnimationData parsedData = new AnimationData();
            using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
            {
                try
                {
                    parsedData.animationName = sr.ReadLine();
                    parsedData.countdown = Int32.Parse(sr.ReadLine());
                    parsedData.repeat = Int32.Parse(sr.ReadLine());
                }
                catch
                {
                    throw new Exception("Error, cannot parse animation");
                }
            }
            return parsedData;
        }
        
        public void saveAnimationsList()
        {
            // Overwrites the list file with one name per line, in the order AnimationManager
            // returns them.
            using (StreamWriter sw = new StreamWriter(animationsListPath, false, Encoding.UTF8))
            {
                foreach(string name in AnimationManager.getAllAnimationNames())
                {
                    sw.WriteLine(name);
                }
            }
        }
    }

    class AnimationData
    {
        public string animationName;
        public int countdown;
        public int repeat;
    }
}
