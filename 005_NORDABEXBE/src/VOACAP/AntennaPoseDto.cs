/*
 * Carries an antenna's azimuth and tilt in degrees; both are nullable but start at 0 rather than
 * null.
 */
namespace NORDABEX.BE.VOACAP
{
    public sealed class AntennaPoseDto
    {
        double? _azimuthDeg = 0;
        double? _tiltDeg = 0;
        public AntennaPoseDto() { }
        public double? AzimuthDeg
        {
            get { return _azimuthDeg; }
            set { _azimuthDeg = value; }
        }

        public double? TiltDeg
        {
            get { return _tiltDeg; }
            set { _tiltDeg = value; }
        }
    }
}
