/*
 * Names a color by using reflection to scan every public static Color property of
 * System.Drawing.Color. It returns the exact match if there is one, otherwise the name with the
 * smallest squared ARGB distance.
 */
using System.Drawing;
using System.Reflection;

namespace BlinkStick_Lamp
{
    class ColorFinder
    {
        public enum MatchType
        {
            NoMatch,
            ExactMatch,
            ClosestMatch
        }

        public static MatchType FindColor(Color color, out string name)
        {
            MatchType matchType = MatchType.NoMatch;
            int closestDifference = 0;

            name = "";

            foreach (PropertyInfo pi in typeof(Color).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy))
            {
                Color checkColor = (Color)pi.GetValue(null, null);
                // Color equality also compares known-color identity, so a FromArgb value with
                // Red's channels is not equal here and comes out as a ClosestMatch at distance 0.
                if (checkColor == color)
                {
                    name = pi.Name;
                    matchType = MatchType.ExactMatch;
                    break;
                }
                int av, rv, gv, bv;
                av = color.A - checkColor.A;
                rv = color.R - checkColor.R;
                gv = color.G - checkColor.G;
                bv = color.B - checkColor.B;
                // For example, (255,250,0,0) against Red (255,255,0,0) gives 0+25+0+0 = 25.
                int closenessValue = av * av + rv * rv + gv * gv + bv * bv;

                // The first property seeds the best match, and later ones replace it only when
                // strictly closer, so ties keep the one seen first.
                if (matchType == MatchType.NoMatch || closenessValue < closestDifference)
                {
                    matchType = MatchType.ClosestMatch;
                    name = pi.Name;
                    closestDifference = closenessValue;
                }
            }
            return matchType;
        }
    }
}
