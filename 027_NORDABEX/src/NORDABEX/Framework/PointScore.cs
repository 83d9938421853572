/*
 * Serializable holder pairing a latitude and longitude with a float value; the parameterless
 * constructor leaves all three at zero.
 */
namespace NORDABEX.Framework
{
    [System.Serializable]
    public class PointScore
    {
        public PointScore() { }

        public PointScore(double lat, double lon, float val)
        {
            Latitude = lat;
            Longitude = lon;
            Value = val;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Value { get; set; }
    }
}
