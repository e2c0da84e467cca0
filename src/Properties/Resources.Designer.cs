namespace BlinkStick_Lamp.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("BlinkStick_Lamp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _1428077973_color_settings
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1428077973_color_settings")));
            }
        }

        internal static System.Drawing.Bitmap _1428078622_19_32
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1428078622_19_32")));
            }
        }
    }
}
