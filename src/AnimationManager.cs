using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BlinkStick_Lamp
{
    class AnimationManager
    {
        /// <summary>
        /// Keyed by animation name, which is also the file name under appdataPath/animations.
        /// </summary>
        private static Dictionary<string, AnimationPart[]> animations = new Dictionary<string, AnimationPart[]>();

        public static bool animationExists(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return false;
            }
            return animations.ContainsKey(name);
        }

        /// <summary>
        /// Adds or replaces the animation in memory only; saveAnimationToFile writes it to disk.
        /// </summary>
        public static void saveAnimation(string name, AnimationPart[] animationParts)
        {
            if (animations.ContainsKey(name))
            {
                animations[name] = animationParts;
            }
            else
            {
                animations.Add(name, animationParts);
            }
        }

        public static void removeAnimation(string name)
        {
            // Removes both the entry and its file; a missing name or file is not an error.
            animations.Remove(name);
            string folderPath = Path.Combine(Settings.appdataPath, "animations");
            string filePath = Path.Combine(folderPath, name);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Throws rather than returning null for an unknown name.
        /// </summary>
        public static AnimationPart[] getAnimation(string name)
        {
            if (!animations.ContainsKey(name))
            {
                throw new Exception("Animation not found");
            }
            return animations[name];
        }

        public static string[] getAllAnimationNames()
        {
            List<string> animationNames = new List<string>();
            foreach (string a in animations.Keys)
            {
                animationNames.Add(a);
            }
            return animationNames.ToArray();
        }

        public static void saveAnimationToFile(string name)
        {
            if (!Directory.Exists(Settings.appdataPath))
            {
                Directory.CreateDirectory(Settings.appdataPath);
            }
            string folderPath = Path.Combine(Settings.appdataPath, "animations");
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
            // The folders are created before this check, so they exist even when it throws.
            if (!animations.Keys.Contains(name))
            {
                throw new Exception("Animation does not exists");
            }
            string filePath = Path.Combine(folderPath, name);
            // Passing false overwrites the file, so a save replaces every earlier part.
            using(StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                foreach (AnimationPart part in animations[name])
                {
                    List<string> colorCodes = new List<string>();
                    foreach (System.Drawing.Color color in part.colors)
                    {
                        colorCodes.Add(color.R + "," + color.G + "," + color.B);
                    }
                    // A single-color part gets seven copies of its first color, so the line has
                    // the eight color fields the loader reads.
                    if (part.type == AnimationPart.Type.SingleColor)
                    {
                        //save every color to the array
                        for (int i = 1; i < 8; i++)
                        {
                            colorCodes.Add(colorCodes[0]);
                        }
                    }
                    // Each part is one line: type|setType|colors|repeats|duration|steps|sleepTime,
                    // for example SingleColor|Pulse|255,0,0;...;255,0,0|3|1000|50|200.
                    sw.WriteLine(part.type + "|" + part.setType + "|" + string.Join(";", colorCodes.ToArray()) + "|" + part.repeats + "|" + part.duration + "|" + part.steps + "|" + part.sleepTime);
                }
            }
        }

        public static void saveAllAnimationsToFile()
        {
            foreach (KeyValuePair<string, AnimationPart[]> pair in animations)
            {
                saveAnimationToFile(pair.Key);
            }
        }

        public static void loadAnimationsFromFile()
        {
            string folderPath = Path.Combine(Settings.appdataPath, "animations");
            if (!Directory.Exists(folderPath))
            {
                return;
            }
            // Every file becomes one animation named after the file. A malformed line throws out
            // of this method, so the remaining files are not loaded.
            string[] files = Directory.GetFiles(folderPath);
            foreach (string file in files)
            {
                using (StreamReader sr = new StreamReader(file, Encoding.UTF8))
                {
                    List<AnimationPart> parts = new List<AnimationPart>();
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] data = line.Split('|');
                        // Enums are written by name, so Enum.Parse reads them back by name.
                        AnimationPart.Type type = (AnimationPart.Type)Enum.Parse(typeof(AnimationPart.Type), data[0]);
                        AnimationPart.SetType setType = (AnimationPart.SetType)Enum.Parse(typeof(AnimationPart.SetType), data[1]);
                        int repeats = Int32.Parse(data[3]);
                        int duration = Int32.Parse(data[4]);
                        int steps = Int32.Parse(data[5]);
                        int sleepTime = Int32.Parse(data[6]);
                        string[] rgb_colors = data[2].Split(';');
                        // Exactly eight colors are read; a line with fewer throws
                        // IndexOutOfRangeException.
                        System.Drawing.Color[] colors = new System.Drawing.Color[8];
                        for (int i = 0; i < 8; i++)
                        {
                            string[] rgb = rgb_colors[i].Split(',');
                            // FromArgb sets full alpha and throws for any component outside 0–255.
                            colors[i] = System.Drawing.Color.FromArgb(Int32.Parse(rgb[0]), Int32.Parse(rgb[1]), Int32.Parse(rgb[2]));
                        }
                        AnimationPart part = new AnimationPart(type, setType, colors, sleepTime);
                        part.repeats = repeats;
                        part.duration = duration;
                        part.steps = steps;
                        parts.Add(part);
                    }
                    saveAnimation(Path.GetFileName(file), parts.ToArray());
                }
            }
        }
    }
}
