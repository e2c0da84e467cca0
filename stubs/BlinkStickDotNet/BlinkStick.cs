// Stand-in for the BlinkStickDotNet library and the BlinkStick device: there is no stick here.
// One simulated stick with 8 LEDs keeps the colours that the last command left, and every
// command writes a line to the console, so a run shows what the lamp would do.
using System;
using System.Threading;

namespace BlinkStickDotNet
{
    /// <summary>
    /// Simulates one stick of eight LEDs in memory, with each command changing the stored colours
    /// and printing a line. FindFirst always returns this same instance, unlike the library, which
    /// gives null when no stick is connected.
    /// </summary>
    public class BlinkStick
    {
        private static readonly BlinkStick stick = new BlinkStick();

        private readonly RgbColor[] leds = new RgbColor[8];

        private BlinkStick()
        {
            for (int i = 0; i < leds.Length; i++) leds[i] = RgbColor.Black();
        }

        public static BlinkStick FindFirst()
        {
            return stick;
        }

        public bool OpenDevice()
        {
            return true;
        }

        public void CloseDevice()
        {
        }

        public void GetColor(out byte r, out byte g, out byte b)
        {
            lock (leds)
            {
                r = leds[0].R;
                g = leds[0].G;
                b = leds[0].B;
            }
        }

        public void SetColor(RgbColor color)
        {
            Console.WriteLine("BlinkStick SetColor " + color);
            fill(color);
        }

        public void Morph(RgbColor color, int duration, int steps)
        {
            Console.WriteLine("BlinkStick Morph " + color);
            morph(color, duration, steps);
        }

        public void Blink(RgbColor color, int repeats, int delay)
        {
            Console.WriteLine("BlinkStick Blink " + color);
            for (int i = 0; i < repeats; i++)
            {
                fill(color);
                Thread.Sleep(delay);
                fill(RgbColor.Black());
                Thread.Sleep(delay);
            }
        }

        public void Pulse(RgbColor color, int repeats, int duration, int steps)
        {
            Console.WriteLine("BlinkStick Pulse " + color);
            for (int i = 0; i < repeats; i++)
            {
                morph(color, duration, steps);
                morph(RgbColor.Black(), duration, steps);
            }
        }

        // data holds G, R, B for each LED
        public void SetColors(byte channel, byte[] data)
        {
            // The channel argument is ignored, so the data always lands on these eight LEDs, while
            // the library sends it to the given channel.
            lock (leds)
            {
                for (int i = 0; i < leds.Length && i * 3 + 2 < data.Length; i++)
                {
                    leds[i] = RgbColor.FromRgb(data[i * 3 + 1], data[i * 3], data[i * 3 + 2]);
                }
                Console.WriteLine("BlinkStick SetColors " + String.Join<RgbColor>(";", leds));
            }
        }

        private void fill(RgbColor color)
        {
            lock (leds)
            {
                for (int i = 0; i < leds.Length; i++) leds[i] = color;
            }
        }

        private void morph(RgbColor color, int duration, int steps)
        {
            byte r, g, b;
            GetColor(out r, out g, out b);
            for (int i = 1; i <= steps; i++)
            {
                fill(RgbColor.FromRgb(r + (color.R - r) * i / steps, g + (color.G - g) * i / steps, b + (color.B - b) * i / steps));
                Thread.Sleep(duration / steps);
            }
        }
    }
}
