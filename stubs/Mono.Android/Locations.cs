// Stand-in for Mono.Android's Android.Locations: the geocoder answers from the device's settings (Host.Address).
using System.Collections.Generic;
using Android.Content;

namespace Android.Locations
{
    public class Address : Java.Lang.Object
    {
        readonly List<string> lines = new List<string>();
        internal Address(string line) { lines.Add(line); }
        public int MaxAddressLineIndex { get { return lines.Count - 1; } }
        public string GetAddressLine(int index) { return index >= 0 && index < lines.Count ? lines[index] : null; }
    }

    public sealed class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context, Java.Util.Locale locale) { }

        /// <summary>The device knows one address: its own, for the position it is set to.</summary>
        public IList<Address> GetFromLocation(double latitude, double longitude, int maxResults)
        {
            var list = new List<Address>();
            if (maxResults > 0 && System.Math.Abs(latitude - Host.Latitude) < 0.01 && System.Math.Abs(longitude - Host.Longitude) < 0.01)
                list.Add(new Address(Host.Address));
            return list;
        }
    }
}
