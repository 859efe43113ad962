// Stand-in for the Baidu map and location SDK (Com.Baidu.*): the map records its overlays, markers and status,
// a tap on the map view clicks its first marker, and LocationClient is the device's GPS (Android.Host's position).
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.Content;
using Android.Views;
using Com.Baidu.Mapapi.Map;
using Com.Baidu.Mapapi.Model;

namespace Com.Baidu.Mapapi
{
    public class SDKInitializer : Java.Lang.Object
    {
        public static Context Context { get; private set; }
        /// <summary>
        /// Only keeps the context here, whereas the SDK's Initialize also sets up its map engine.
        /// </summary>
        public static void Initialize(Context context) { Context = context; }
    }
}

namespace Com.Baidu.Mapapi.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Com.Baidu.Mapapi.Map
{
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(int resourceId) { ResourceId = resourceId; }
        public int ResourceId { get; }
    }

    public sealed class BitmapDescriptorFactory : Java.Lang.Object
    {
        /// <summary>
        /// Keeps only the resource id here, whereas the SDK loads the image as a bitmap.
        /// </summary>
        public static BitmapDescriptor FromResource(int resourceId) { return new BitmapDescriptor(resourceId); }
    }

    public abstract class OverlayOptions : Java.Lang.Object { }

    public sealed class MarkerOptions : OverlayOptions
    {
        public LatLng Position { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public MarkerOptions InvokeIcon(BitmapDescriptor icon) { Icon = icon; return this; }
        public MarkerOptions InvokePosition(LatLng position) { Position = position; return this; }
    }

    public class Overlay : Java.Lang.Object
    {
        internal Overlay(OverlayOptions options) { Options = options; }
        public OverlayOptions Options { get; }
    }

    public sealed class Marker : Overlay
    {
        internal Marker(MarkerOptions options) : base(options) { }
        public LatLng Position { get { return ((MarkerOptions)Options).Position; } }
    }

    public sealed class MapStatusUpdate : Java.Lang.Object
    {
        internal MapStatusUpdate(LatLng target) { Target = target; }
        public LatLng Target { get; }
    }

    public sealed class MapStatusUpdateFactory : Java.Lang.Object
    {
        public static MapStatusUpdate NewLatLng(LatLng latLng) { return new MapStatusUpdate(latLng); }
    }

    public class MyLocationConfigeration : Java.Lang.Object
    {
        public sealed class LocationMode : Java.Lang.Object
        {
            public static LocationMode Normal { get; } = new LocationMode();
        }
    }

    public class MyLocationData : Java.Lang.Object
    {
        public double Latitude, Longitude;
        public float Accuracy, Direction;

        public class Builder : Java.Lang.Object
        {
            readonly MyLocationData d = new MyLocationData();
            public Builder Accuracy(float accuracy) { d.Accuracy = accuracy; return this; }
            public Builder Direction(float direction) { d.Direction = direction; return this; }
            public Builder Latitude(double lat) { d.Latitude = lat; return this; }
            public Builder Longitude(double lng) { d.Longitude = lng; return this; }
            public MyLocationData Build() { return d; }
        }
    }

    public class BaiduMap : Java.Lang.Object
    {
        public bool MyLocationEnabled { get; set; }
        public List<Overlay> Overlays { get; } = new List<Overlay>();
        public LatLng Center { get; private set; }
        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public Overlay AddOverlay(OverlayOptions options)
        {
            var o = options is MarkerOptions m ? new Marker(m) : new Overlay(options);
            Overlays.Add(o);
            return o;
        }

        /// <summary>
        /// Jumps the centre to the target at once, unlike the SDK, which animates the map there
        /// over time.
        /// </summary>
        public void AnimateMapStatus(MapStatusUpdate update) { Center = update.Target; }
        /// <summary>
        /// Ignores the data here, whereas in the SDK it places the my-location mark on the map;
        /// State therefore never shows the device's position.
        /// </summary>
        public void SetMyLocationData(MyLocationData data) { }

        public List<Marker> Markers { get { return Overlays.OfType<Marker>().ToList(); } }

        /// <summary>Clicks marker n of the map.</summary>
        public void ClickMarker(int n)
        {
            MarkerClick?.Invoke(this, new MarkerClickEventArgs(Markers[n]));
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(Marker marker) { Marker = marker; }
            public Marker Marker { get; }
        }
    }

    public sealed class MapView : ViewGroup
    {
        public MapView(Context context) : base(context) { }
        public BaiduMap Map { get; } = new BaiduMap();
        /// <summary>
        /// These lifecycle calls do nothing here, unlike the SDK's MapView, which pauses, resumes
        /// and frees the map through them.
        /// </summary>
        public void OnDestroy() { }
        public void OnPause() { }
        public void OnResume() { }
        public override void Tap() { if (Map.Markers.Count > 0) Map.ClickMarker(0); }

        /// <summary>What the screen shows of the map: its centre and its markers.</summary>
        protected override string State
        {
            get
            {
                string Pos(LatLng p) { return p == null ? "-" : p.Latitude + "," + p.Longitude; }
                return "center " + Pos(Map.Center) + " markers " + Map.Markers.Count + string.Concat(Map.Markers.Select((m, i) => " [" + i + "] " + Pos(m.Position)));
            }
        }
    }
}

namespace Com.Baidu.Location
{
    public sealed class BDLocation : Java.Lang.Object
    {
        public string AddrStr { get; internal set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Radius { get; set; }
    }

    public interface IBDLocationListener : Android.Runtime.IJavaObject
    {
        void OnReceiveLocation(BDLocation location);
        void OnReceivePoi(BDLocation poiLocation);
    }

    public sealed class LocationClientOption : Java.Lang.Object
    {
        public const int GpsFirst = 1;
        public string AddrType { get; set; }
        public string CoorType { get; set; }
        public bool OpenGps { get; set; }
        public int PoiNumber { get; set; }
        public int Priority { get; set; }
        public int ScanSpan { get; set; }
        public void DisableCache(bool cacheDisable) { }
        public void SetPoiExtraInfo(bool extraInfo) { }
    }

    /// <summary>The device's GPS: it reports Host's position to its listeners on the UI thread, every ScanSpan ms (once when under 1000).</summary>
    public sealed class LocationClient : Java.Lang.Object
    {
        readonly List<IBDLocationListener> listeners = new List<IBDLocationListener>();
        System.Threading.Timer timer;

        public LocationClient(Context context) { }
        public LocationClientOption LocOption { get; set; } = new LocationClientOption();
        public void RegisterLocationListener(IBDLocationListener listener) { listeners.Add(listener); }

        public void Start()
        {
            int span = LocOption.ScanSpan;
            timer = new System.Threading.Timer(_ => Host.Enqueue(Report), null, 0, span >= 1000 ? span : System.Threading.Timeout.Infinite);
        }

        public void Stop() { timer?.Dispose(); timer = null; }

        /// <summary>Baidu's servers turn a position into an address; this small table stands in for them (the nearest entry wins).</summary>
        static readonly (double lat, double lon, string address)[] places =
        {
            (39.9151, 116.4039, "北京市东城区东长安街"),
            (39.9374, 116.1136, "北京市门头沟区新桥南大街"),
            (39.9830, 116.3160, "北京市海淀区中关村大街"),
            (39.9080, 116.4610, "北京市朝阳区建国路"),
        };

        static string Geocode(double lat, double lon)
        {
            return places.OrderBy(p => (p.lat - lat) * (p.lat - lat) + (p.lon - lon) * (p.lon - lon)).First().address;
        }

        void Report()
        {
            if (timer == null) return;
            // Radius is fixed at 10 here, whereas the SDK reports the accuracy of each fix.
            var loc = new BDLocation { Latitude = Host.Latitude, Longitude = Host.Longitude, Radius = 10, AddrStr = LocOption.AddrType == "all" ? Geocode(Host.Latitude, Host.Longitude) : null };
            foreach (var l in listeners.ToArray()) l.OnReceiveLocation(loc);
        }
    }
}

namespace Com.Baidu.Mapapi.Navi
{
    public class NaviParaOption : Java.Lang.Object
    {
        public LatLng Start { get; private set; }
        public LatLng End { get; private set; }
        public string StartText { get; private set; }
        public string EndText { get; private set; }
        public NaviParaOption StartPoint(LatLng point) { Start = point; return this; }
        public NaviParaOption StartName(string name) { StartText = name; return this; }
        public NaviParaOption EndPoint(LatLng point) { End = point; return this; }
        public NaviParaOption EndName(string name) { EndText = name; return this; }
    }

    /// <summary>Navigation runs in the Baidu map app, outside this one: the stand-in records each route it was asked for.</summary>
    public class BaiduMapNavigation : Java.Lang.Object
    {
        public static List<NaviParaOption> Routes { get; } = new List<NaviParaOption>();
        public static void OpenBaiduMapNavi(NaviParaOption para, Context context)
        {
            if (para.Start == null || para.End == null) throw new ArgumentException("起点和终点不能为空");
            Routes.Add(para);
        }
    }
}
