/*
 * Wraps the first connected BlinkStick and turns colors, animations and brightness values into
 * device calls. Once startMonitoring has been called, a UsbMonitor replaces the stored device on
 * connect events and clears it on disconnect events. Device calls go through getDevice, which
 * throws when no device is stored and opens the device before returning it. playAnimation reads
 * parts from AnimationManager and runs them in order on the calling thread, sleeping after each
 * part.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using BlinkStickDotNet;

namespace BlinkStick_Lamp
{
    class BlinkStickManager
    {
        private BlinkStick device;
        private UsbMonitor monitor;

        public BlinkStickManager()
        {
            monitor = new UsbMonitor();
            monitor.BlinkStickConnected += monitor_BlinkStickConnected;
            monitor.BlinkStickDisconnected += monitor_BlinkStickDisconnected;
            // This local hides the field, and the field is set only when a stick is found;
            // otherwise it stays null until a connect event arrives.
            BlinkStick device = BlinkStick.FindFirst();
            if (device != null)
            {
                Debug.Log("BlinkStick already connected!");
                this.device = device;
            }
        }

        /// <summary>
        /// Opens the device on every call, so any method that uses it throws a plain Exception
        /// while the stick is unplugged.
        /// </summary>
        private BlinkStick getDevice()
        {
            if (device == null)
            {
                throw new Exception("Error, BlinkStick not connected");
            }
            device.OpenDevice();
            return device;
        }

        public RgbColor getCurrentColor()
        {
            byte red, green, blue;
            getDevice().GetColor(out red, out green, out blue);
            return RgbColor.FromRgb(red, green, blue);
        }

        public Color convertColor(RgbColor color)
        {
            return Color.FromArgb(color.R, color.G, color.B);
        }

        public RgbColor convertColor(Color color)
        {
            return RgbColor.FromRgb(color.R, color.G, color.B);
        }

        public void closeConnection()
        {
            device.CloseDevice();
        }

        public void startMonitoring()
        {
            monitor.Start();
        }

        public void stopMonitoring()
        {
            monitor.Stop();
        }

        void monitor_BlinkStickConnected(object sender, DeviceModifiedArgs e)
        {
            Debug.Log("BlinkStick connected!");
            // Looks the stick up again with FindFirst instead of taking it from the event
            // arguments.
            device = BlinkStick.FindFirst();
        }

        void monitor_BlinkStickDisconnected(object sender, DeviceModifiedArgs e)
        {
            Debug.Log("BlinkStick disconnected");
            device = null;
        }

        /// <summary>
        /// Reads the current color first and skips the morph when all three channels are already
        /// zero.
        /// </summary>
        public void turnOff()
        {
            RgbColor currentColor = getCurrentColor();
            if (currentColor.R != 0 || currentColor.G != 0 || currentColor.B != 0)
            {
                morphColor(RgbColor.Black());
            }
        }

        public void morphColor(RgbColor color, int duration = 500, int steps = 50)
        {
            getDevice().Morph(color, duration, steps);
        }

        public void morphColor(Color color, int duration = 500, int steps = 50)
        {
            morphColor(convertColor(color), duration, steps);
        }

        public void setColor(Color color)
        {
            getDevice().SetColor(convertColor(color));
        }

        public void blinkColor(Color color, int repeats = 1, int delay = 500)
        {
            getDevice().Blink(convertColor(color), repeats, delay);
        }

        public void pulseColor(Color color, int repeats = 1, int duration = 1000, int steps = 50)
        {
            getDevice().Pulse(convertColor(color), repeats, duration, steps);
        }

        /// <summary>
        /// Brightness is clamped to 0..100. For each non-black color, lightness is set to
        /// brightness/100, so 60 gives 0.6. At 100, and for black entries, the color is left as it
        /// is. Three colors fill a 9-byte buffer written from LED index 0.
        /// </summary>
        public void setColors(RgbColor[] colors, int brightness = 100)
        {
            if (brightness < 0)
            {
                brightness = 0;
            }
            if (brightness > 100)
            {
                brightness = 100;
            }
            byte[] values = new byte[colors.Count() * 3];
            int valuePos = 0;
            for (int i = 0; i < colors.Count(); i++)
            {
                HSLColor hsl = new HSLColor(colors[i]);
                if (hsl.Color.R != 0 || hsl.Color.G != 0 || hsl.Color.B != 0)
                {
                    if (brightness != 100)
                    {
                        hsl.Lightness = (double)brightness / 100;
                    }
                }
                // Bytes are stored green, red, blue for each LED, so red (255,0,0) becomes 0,255,0
                // in the buffer.
                values[valuePos++] = hsl.Color.G;
                values[valuePos++] = hsl.Color.R;
                values[valuePos++] = hsl.Color.B;
            }
            getDevice().SetColors(0, values);
        }

        public void setColors(Color[] colors, int brightness = 100)
        {
            RgbColor[] rColors = new RgbColor[colors.Count()];
            for (int i = 0; i < colors.Count(); i++)
            {
                rColors[i] = convertColor(colors[i]);
            }
            setColors(rColors, brightness);
        }

        /// <summary>
        /// value is clamped to 0..100 and becomes the lightness of the current color, so 25 sets
        /// lightness 0.25; the result is written as one color.
        /// </summary>
        public void setBrightness(int value, int brightness = 100)
        {
            if (value > 100)
            {
                value = 100;
            }
            if(value < 0)
            {
                value = 0;
            }
            RgbColor color = getCurrentColor();
            HSLColor hsl = new HSLColor(color);
            hsl.Lightness = (double)value / 100;
            getDevice().SetColor(hsl.Color);
        }

        /// <summary>
        /// Blocks for as long as each device call takes plus each part's sleepTime. Throws if the
        /// device is missing partway through.
        /// </summary>
        public void playAnimation(string animationName)
        {
            AnimationPart[] parts = AnimationManager.getAnimation(animationName);
            foreach (AnimationPart part in parts)
            {
                // For single-color parts, setType picks the call and Blink is the fallback branch.
                // Blink receives duration as its delay.
                if (part.type == AnimationPart.Type.SingleColor)
                {
                    if(part.setType == AnimationPart.SetType.Set)
                    {
                        setColor(part.colors[0]);
                    }
                    else if (part.setType == AnimationPart.SetType.Pulse)
                    {
                        pulseColor(part.colors[0], part.repeats, part.duration, part.steps);
                    }
                    else if (part.setType == AnimationPart.SetType.Morph)
                    {
                        morphColor(part.colors[0], part.duration, part.steps);
                    }
                    else
                    {
                        blinkColor(part.colors[0], part.repeats, part.duration);
                    }
                }
                else
                {
                    // Multi-color parts are always sent at full brightness.
                    setColors(part.colors, 100);
                }
                System.Threading.Thread.Sleep(part.sleepTime);
            }
        }
    }
}
