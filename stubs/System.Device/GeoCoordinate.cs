// Stand-in for System.Device.Location.GeoCoordinate (.NET Framework System.Device, which Mono lacks): a point and its great-circle distance.
using System;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        private const double EarthRadius = 6371000.0;

        /// <summary>
        /// Unlike .NET, which throws ArgumentOutOfRangeException, this stub accepts any latitude
        /// and longitude.
        /// </summary>
        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public double GetDistanceTo(GeoCoordinate other)
        {
            var lat1 = Latitude * Math.PI / 180;
            var lat2 = other.Latitude * Math.PI / 180;
            var dLat = lat2 - lat1;
            var dLng = (other.Longitude - Longitude) * Math.PI / 180;
            var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLng / 2), 2);
            return EarthRadius * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
