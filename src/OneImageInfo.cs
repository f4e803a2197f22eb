/*
 * Bundles an integer X and Y position with a size rate, angle and hue as settable properties.
 */
namespace レンチ作成
{
    class OneImageInfo
    {
        public int X { set; get; }
        public int Y { set; get; }
        public double SizeRate { set; get; }
        public double Angle { set;get; }
        public float Hue { set; get; }
        public OneImageInfo(int X,int Y,double SizeRate,double Angle,float Hue)
        {
            // The parameters share the property names, so this. is what makes each line assign the
            // property.
            this.X = X;
            this.Y = Y;
            this.SizeRate = SizeRate;
            this.Angle = Angle;
            this.Hue = Hue;
        }

        
    }

}
