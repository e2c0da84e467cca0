// Stand-in for the BlinkStickDotNet library: a colour as the stick takes it.
namespace BlinkStickDotNet
{
    public class RgbColor
    {
        public byte R;
        public byte G;
        public byte B;

        public static RgbColor FromRgb(int r, int g, int b)
        {
            return new RgbColor { R = (byte)r, G = (byte)g, B = (byte)b };
        }

        public static RgbColor Black()
        {
            return new RgbColor();
        }

        public override string ToString()
        {
            return R + "," + G + "," + B;
        }
    }
}
