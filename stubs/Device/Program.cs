// Stand-in for the Android device: it boots the app (assembly ComcnTormeNex) on the Android stand-in, prints the screen
// after each command, and reads commands from standard input, one per line (shared/DESIGN.md lists them).
using System;
using System.Linq;
using System.Reflection;
using Android;

static class Program
{
    static int toasts, intents, routes;

    static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        if (Environment.GetEnvironmentVariable("MSERVER_URL") == null)
            Environment.SetEnvironmentVariable("MSERVER_URL", "http://127.0.0.1:8089/mserver/ms/");
        Run(() => Host.Boot(Assembly.Load("ComcnTormeNex")));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var parts = line.Trim().Split(' ', 3);
            string cmd = parts[0], a1 = parts.Length > 1 ? parts[1] : null, rest = parts.Length > 2 ? parts[2] : "";
            if (cmd == "" || cmd.StartsWith("#")) continue;
            if (cmd == "quit") break;
            Console.WriteLine("> " + line.Trim());
            Run(() =>
            {
                switch (cmd)
                {
                    case "screen": break;
                    case "tap": Host.Tap(a1); break;
                    case "type": Host.Type(a1, rest); break;
                    case "item": Host.Item(a1, int.Parse(rest)); break;
                    case "button": Host.Press(line.Trim().Substring(7).Trim()); break;
                    case "back": Host.Back(); break;
                    case "wait": Host.Run(int.Parse(a1)); break;
                    case "start": Host.Start(a1); break;
                    case "startservice": Host.StartService(a1); Console.WriteLine("[service] " + a1 + " OnStartCommand ran"); break;
                    case "pick": Host.Pick(a1 == "cancel" ? null : a1); break;
                    case "marker": Marker(int.Parse(a1)); break;
                    case "gps": Host.Latitude = double.Parse(a1); Host.Longitude = double.Parse(rest); break;
                    default: Console.WriteLine("unknown command: " + cmd); return;
                }
            });
        }
    }

    /// <summary>Taps marker n of the map on screen.</summary>
    static void Marker(int n)
    {
        Com.Baidu.Mapapi.Map.MapView Find(Android.Views.View v) =>
            v as Com.Baidu.Mapapi.Map.MapView ?? (v as Android.Views.ViewGroup)?.Children.Select(Find).FirstOrDefault(m => m != null);
        (Find(Host.Current.Window.DecorView) ?? throw new ArgumentException("no map on screen")).Map.ClickMarker(n);
        Host.RunUntilIdle();
    }

    static void Run(Action action)
    {
        try { action(); Host.RunUntilIdle(); }
        catch (Exception e) { Console.WriteLine("[error] " + (e is TargetInvocationException t ? t.InnerException : e).Message); }
        foreach (var l in Host.Describe()) Console.WriteLine(l);
        foreach (var t in Host.Toasts.Skip(toasts)) Console.WriteLine("[toast] " + t);
        foreach (var i in Host.Outside.Skip(intents)) Console.WriteLine("[intent] " + i);
        foreach (var r in Com.Baidu.Mapapi.Navi.BaiduMapNavigation.Routes.Skip(routes))
            Console.WriteLine($"[navi] {r.StartText} ({r.Start.Latitude},{r.Start.Longitude}) -> {r.EndText} ({r.End.Latitude},{r.End.Longitude})");
        routes = Com.Baidu.Mapapi.Navi.BaiduMapNavigation.Routes.Count;
        toasts = Host.Toasts.Count;
        intents = Host.Outside.Count;
    }
}
