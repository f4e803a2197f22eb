/*
 * Converts colours between RGB channels in 0..1 and HSV, and from HSV to a System.Drawing Color
 * with 0..255 channels. The two static methods work on their own and share no state. An instance
 * only holds the three components, which can't be changed after construction.
 */
using System;
using System.Drawing;

namespace レンチ作成
{
    /// <summary>
    /// HSV colour: H in degrees (0 ≤ H &lt; 360), S and V in 0..1.
    /// </summary>
    internal class HsvColor
    {
        public float H { get; private set; }
        public float S { get; private set; }
        public float V { get; private set; }

        public HsvColor(float H, float S, float V)
        {
            this.H = H;
            this.S = S;
            this.V = V;
        }

        /// <summary> RGB (each 0..1) から変換する。 </summary>
        public static HsvColor FromRgb(float r, float g, float b)
        {
            float max = Math.Max(r, Math.Max(g, b));
            float min = Math.Min(r, Math.Min(g, b));
            float delta = max - min;

            float h = 0;
            if (delta > 0)
            {
                // The hue sector is picked by the largest channel and measured by how far the
                // other two differ. For example, r=1, g=0.5, b=0 gives delta 1, h=60*0.5=30, s=1,
                // v=1. When red is largest and b>g, the result is negative, so 360 is added below.
                if (max == r) h = 60 * ((g - b) / delta);
                else if (max == g) h = 60 * ((b - r) / delta) + 120;
                else h = 60 * ((r - g) / delta) + 240;
                if (h < 0) h += 360;
            }
            float s = max > 0 ? delta / max : 0;
            return new HsvColor(h, s, max);
        }

        /// <summary> RGBに変換する。 </summary>
        public static Color ToRgb(HsvColor hsv)
        {
            float c = hsv.V * hsv.S;
            float hh = hsv.H / 60;
            float x = c * (1 - Math.Abs(hh % 2 - 1));
            float r = 0, g = 0, b = 0;
            // Each 60° sector puts the chroma c and the second component x into different
            // channels. For example, H=30, S=1, V=1 gives c=1, hh=0.5, x=0.5 and case 0, so the
            // result is (255, 128, 0). H=360 gives hh=6, which wraps to case 0 with x=0.
            switch ((int)hh % 6)
            {
                case 0: r = c; g = x; break;
                case 1: r = x; g = c; break;
                case 2: g = c; b = x; break;
                case 3: g = x; b = c; break;
                case 4: r = x; b = c; break;
                default: r = c; b = x; break;
            }
            float m = hsv.V - c;
            return Color.FromArgb(
                (int)Math.Round((r + m) * 255),
                (int)Math.Round((g + m) * 255),
                (int)Math.Round((b + m) * 255));
        }
    }
}
