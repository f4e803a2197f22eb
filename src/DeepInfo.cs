/*
 * Describes a layer's horizontal movement across frames and its blur radius, with fixed presets.
 */
namespace レンチ作成
{
    internal static class DeepInfoFactory
    {
        /// <summary>
        /// M2 and _2 pair a 25-dot move with a 10-dot blur, and M1 and _1 pair a 50-dot move with a
        /// 5-dot blur; the M presets set ReverseMove.
        /// </summary>
        public static readonly DeepInfo M2 = new DeepInfo(25, true, false, 10);
        public static readonly DeepInfo M1 = new DeepInfo(50, true, false, 5);
        public static readonly DeepInfo _0 = new DeepInfo(0, false, false, 0);
        public static readonly DeepInfo _1 = new DeepInfo(50, false, false, 5);
        public static readonly DeepInfo _2 = new DeepInfo(25, false, false, 10);
    }

    internal class DeepInfo
    {
        public int MoveDistance { get; set; }   //単位 dot
        public bool ReverseMove { get; set; }
        public bool ReturnMove { get; set; }
        public int GausRadius { get; set; }     //単位 dot

        public DeepInfo(int MoveDistance, bool ReverseMove, bool ReturnMove, int GausRadius)
        {
            this.MoveDistance = MoveDistance;
            this.ReverseMove = ReverseMove;
            this.ReturnMove = ReturnMove;
            this.GausRadius = GausRadius;
        }
    }
}
