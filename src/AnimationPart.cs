/*
 * Holds one step of a lamp animation: which device call to make, the colors it uses, its timing
 * values and how long to wait afterwards. ToString builds the label shown in the list, and Clone
 * makes a shallow copy.
 */
using System;
using System.Drawing;

namespace BlinkStick_Lamp
{
    class AnimationPart : ICloneable
    {
        public enum Type
        {
            SingleColor, MultipleColor
        }

        public enum SetType
        {
            Set, Morph, Pulse, Blink
        }

        public Type type;
        public SetType setType;
        /// <summary>
        /// For SingleColor parts only the first entry is read; for MultipleColor parts every entry
        /// is sent, one per LED.
        /// </summary>
        public Color[] colors;
        public int repeats = 1;
        public int duration = 500;
        public int steps = 50;
        public int sleepTime = 150;

        public AnimationPart(Type type, SetType setType, Color[] colors, int sleepTime)
        {
            this.type = type;
            this.setType = setType;
            this.colors = colors;
            this.sleepTime = sleepTime;
        }

        public override string ToString()
        {
            if (type == Type.SingleColor)
            {
                string name;
                // The match kind is ignored, so the label shows the nearest named color even when
                // there is no exact match.
                ColorFinder.FindColor(colors[0], out name);
                return "Single color | " + name;
            } else
            {
                // Counts entries with any nonzero channel, so {Red, Black, Blue} gives "Multiple
                // colors | 2".
                int notBlack = 0;
                foreach(Color color in colors)
                {
                    if(color.R != 0 || color.G != 0 || color.B != 0)
                    {
                        notBlack++;
                    }
                }
                return "Multiple colors | " + notBlack;
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies the field values, so the copy and the original share the same
            // colors array.
            return this.MemberwiseClone();
        }
    }
}
