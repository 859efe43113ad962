/*
 * Exercises the gesture image view's geometry helpers, its scale and position clamping, and its
 * zoom, move and fling animations. Views are built on a bare Application with a blank bitmap and
 * then reset. Animations finish within AnimationStart, so their results are asserted right after
 * the call.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Com.Privaren.Android;
using Xunit;

namespace ComcnTormeNex.Tests
{
    /// <summary>001 through its C# binding, on the stand-in's JNI and the Java side's replacement.</summary>
    public class GestureImageViewTests
    {
        static GestureImageView View(int width, int height)
        {
            var view = new GestureImageView(new Android.App.Application());
            view.SetImageBitmap(Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888));
            // Reset fits the bitmap to the view; a 240 by 160 bitmap comes out at scale 2.
            view.Reset();
            return view;
        }

        [Fact]
        public void MathUtilsMeasuresDistancesAnglesAndMidpoints()
        {
            Assert.Equal(5f, MathUtils.Distance(0, 0, 3, 4));
            Assert.Equal(5f, MathUtils.Distance(new PointF(1, 1), new PointF(4, 5)));
            // A two-pointer event at (0,0) and (6,8) gives a distance of 10 and a midpoint of
            // (3,4).
            var pinch = new MotionEvent(MotionEventActions.Move, 0, 0, 6, 8);
            Assert.Equal(10f, MathUtils.Distance(pinch));
            Assert.Equal(90f, MathUtils.Angle(0, 0, 0, 2));
            var mid = new PointF();
            MathUtils.Midpoint(pinch, mid);
            Assert.Equal((3f, 4f), (mid.X, mid.Y));
            var p = new PointF(2, 0);
            // Rotating (2,0) by 90 degrees about (1,0) lands on (1,1); because the trig is done in
            // floats, the checks use four decimal places.
            new MathUtils().Rotate(p, new PointF(1, 0), 90);
            Assert.Equal(1f, p.X, 4);
            Assert.Equal(1f, p.Y, 4);
        }

        [Fact]
        public void VectorFKeepsItsPointsLengthAndAngle()
        {
            var v = new VectorF();
            v.SetStart(new PointF(0, 0));
            v.SetEnd(new PointF(0, 3));
            Assert.Equal(3f, v.CalculateLength());
            Assert.Equal(90f, v.CalculateAngle());
            Assert.Equal(3f, v.Length);
            v.Length = 6;
            // CalculateEndPoint rebuilds the end from the start, the 90 degree angle and the new
            // length, giving (0,6).
            v.CalculateEndPoint();
            Assert.Equal(6f, v.End.Y, 4);
            // Set takes the start from the first pointer, (1,2), and the end from the second,
            // (3,4).
            v.Set(new MotionEvent(MotionEventActions.Move, 1, 2, 3, 4));
            Assert.Equal((1f, 4f), (v.Start.X, v.End.Y));
        }

        [Fact]
        public void ScaleIsClampedAndStrictPositionKeepsTheImageOnScreen()
        {
            var view = View(240, 160);
            Assert.Equal(2f, view.Scale);
            Assert.Equal((480, 320), (view.ScaledWidth, view.ScaledHeight));
            view.SetMaxScale(3);
            view.SetMinScale(1);
            // With bounds of 1 to 3, asking for 10 gives 3 and asking for 0.5 gives 1.
            view.Scale = 10;
            Assert.Equal(3f, view.Scale);
            view.Scale = 0.5f;
            Assert.Equal(1f, view.Scale);
            var positions = new List<(float, float)>();
            view.Position += (s, e) => positions.Add((e.P0, e.P1));
            view.Scale = 3;
            view.Strict = true;
            view.SetPosition(1000, 1000);
            // At scale 3 the image is 720 by 480; in strict mode X is held at 360, half the width,
            // so the left edge stays on the screen edge.
            Assert.Equal((360f, 400f), (view.ImageX, view.ImageY));
            view.MoveBy(-500, 0);
            // Moving 500 left from 360 would give -140; strict mode stops at 120, where the right
            // edge of the 720-wide image meets x 480.
            Assert.Equal(120f, view.ImageX);
            Assert.Equal((120f, 400f), positions[^1]);
            Assert.True(view.IsLandscape);
            Assert.False(view.IsOrientationAligned);
        }

        [Fact]
        public void ZoomAndMoveAnimationsReachTheirTargets()
        {
            var view = View(240, 160);
            var zoom = new ZoomAnimation { Zoom = 4, TouchX = 240, TouchY = 400, AnimationLengthMS = 100 };
            int steps = 0;
            bool complete = false;
            zoom.ZoomEvent += (s, e) => steps++;
            zoom.Complete += (s, e) => complete = true;
            view.AnimationStart(zoom);
            Assert.Equal(4f, view.Scale);
            // A 100 ms zoom is reported in seven steps before Complete fires.
            Assert.Equal(7, steps);
            Assert.True(complete);

            var move = new MoveAnimations { TargetX = 100, TargetY = 200, AnimationTimeMS = 32 };
            var moves = new List<float>();
            move.MoveAnimation += (s, e) => moves.Add(e.P0);
            view.AnimationStart(move);
            // A 32 ms move from X 240 to 100 is reported in two steps: 170, halfway, and then 100.
            Assert.Equal(new[] { 170f, 100f }, moves);
            Assert.Equal((100f, 200f), (view.ImageX, view.ImageY));
        }

        /// <summary>
        /// Derives from Java.Lang.Object so the binding accepts it as a listener; X adds up the
        /// horizontal delta of every move.
        /// </summary>
        class FlingListener : Java.Lang.Object, IFlingAnimationListener
        {
            public float X;
            public bool Done;
            public void OnComplete() { Done = true; }
            public void OnMove(float x, float y) { X += x; }
        }

        [Fact]
        public void FlingSlowsDownToAStop()
        {
            var view = View(240, 160);
            var fling = new FlingAnimation();
            var listener = new FlingListener();
            fling.SetVelocityX(1000);
            fling.SetVelocityY(0);
            fling.SetFactor(0.5f);
            fling.SetListener(listener);
            view.AnimationStart(fling);
            Assert.True(listener.Done);
            // Each step moves by the current velocity over 16 ms, so 1000 per second gives 16
            // pixels first, and the factor halves the velocity each step; seven steps are expected
            // before completion.
            Assert.Equal(16f * (1 + 0.5f + 0.25f + 0.125f + 0.0625f + 0.03125f + 0.015625f), listener.X, 3);
        }
    }
}
