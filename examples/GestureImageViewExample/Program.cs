// Example of the gesture-imageview binding (001) on the Android stand-in: a 240x160 image in a 480x800 view,
// zoomed, moved and reset, printing the scale and the centre after each step and the listener's events.
using System;
using Android.Graphics;
using Com.Privaren.Android;

var view = new GestureImageView(new Android.App.Application());
view.SetImageBitmap(Bitmap.CreateBitmap(240, 160, Bitmap.Config.Argb8888));
view.Position += (s, e) => Console.WriteLine($"  event Position {e.P0},{e.P1}");
view.ScaleEvent += (s, e) => Console.WriteLine($"  event Scale {e.P0}");
void Show(string step) => Console.WriteLine($"{step}: scale {view.Scale}, centre {view.ImageX},{view.ImageY}, scaled {view.ScaledWidth}x{view.ScaledHeight}");

view.Reset();
Show("reset (fit to the view)");
var zoom = new ZoomAnimation { Zoom = 4, TouchX = 240, TouchY = 400, AnimationLengthMS = 48 };
view.AnimationStart(zoom);
Show("zoomed to 4 at the centre");
view.MoveBy(100, -50);
Show("moved by 100,-50");
view.Reset();
Show("reset");
