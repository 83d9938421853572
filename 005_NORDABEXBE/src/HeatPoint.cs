/*
 * Holds one heat-map sample: integer X and Y positions and a byte Intensity, which limits
 * intensity to the range 0 to 255. The constructor assigns through the properties, and each
 * property stores its value straight into its private field without any check.
 */
using System.Drawing.Imaging;
namespace NORDABEX.BE
{
    public class HeatPoint
    {
        #region "Private variable"
        private int _x;
        private int _y;
        private byte _intensity;
        #endregion
        public HeatPoint( int x, int y, byte intensity)
        {
            X = x;
            Y = y;
            Intensity = intensity;
        }
        #region "Public properties"
        public int X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }
        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }
        public byte Intensity
        {
            get
            {
                return _intensity;
            }
            set
            {
                _intensity = value;
            }
        }
        #endregion
    }
}
