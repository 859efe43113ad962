// Replacement of the Java class com.privaren.android.GestureImageView and its animations (gesture-imageview),
// reached through JNIEnv. The image is the bitmap of the view's C# peer; a view without a size takes the screen's.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace com.privaren.android
{
    public interface Animation
    {
        bool update(GestureImageView view, long time);
    }

    /// <summary>
    /// Unlike the library class, which extends Android's ImageView, this is a plain object, so its
    /// size and bitmap come from the C# peer that JNIEnv finds for it.
    /// </summary>
    public class GestureImageView
    {
        const int Portrait = 1, Landscape = 2;
        float scale = 1, minScale = 0.25f, maxScale = 5, startingScale = -1, startX = -1, startY = -1, x, y, rotation;
        int canvasWidth, canvasHeight, deviceOrientation;
        bool strict, recycling, stopped;
        object listener;

        public GestureImageView(object context) { }
        public GestureImageView(object context, object attrs) { }
        public GestureImageView(object context, object attrs, int defStyle) { }

        Android.Widget.ImageView Peer { get { return JNIEnv.PeerOf(this) as Android.Widget.ImageView; } }
        Android.Graphics.Bitmap Bitmap { get { return (Peer?.Drawable as BitmapDrawable)?.Bitmap; } }
        int ViewWidth { get { return canvasWidth > 0 ? canvasWidth : Peer?.Width > 0 ? Peer.Width : 480; } }
        int ViewHeight { get { return canvasHeight > 0 ? canvasHeight : Peer?.Height > 0 ? Peer.Height : 800; } }

        public float getCenterX() { return ViewWidth / 2f; }
        public float getCenterY() { return ViewHeight / 2f; }
        public int getImageWidth() { return Bitmap?.Width ?? 0; }
        public int getImageHeight() { return Bitmap?.Height ?? 0; }
        public int getScaledWidth() { return (int)Math.Round(getImageWidth() * scale); }
        public int getScaledHeight() { return (int)Math.Round(getImageHeight() * scale); }
        public float getImageX() { return x; }
        public float getImageY() { return y; }
        public object getGestureImageViewListener() { return listener; }
        public void setGestureImageViewListener(object l) { listener = l; }

        public float getScale() { return scale; }
        public void setScale(float s)
        {
            scale = Math.Min(maxScale, Math.Max(minScale, s));
            JNIEnv.CallBack(listener, "onScale", scale);
            if (strict) setPosition(x, y);
        }
        public void setMinScale(float s) { minScale = s; }
        public void setMaxScale(float s) { maxScale = s; }
        public void setStartingScale(float s) { startingScale = s; }
        public void setStartingPosition(float px, float py) { startX = px; startY = py; }
        public bool isStrict() { return strict; }
        public void setStrict(bool s) { strict = s; }

        /// <summary>Moves the image centre; a strict view keeps the scaled image over the whole view on each axis where it is larger.</summary>
        public void setPosition(float px, float py)
        {
            if (strict)
            {
                px = Clamp(px, getScaledWidth(), ViewWidth);
                py = Clamp(py, getScaledHeight(), ViewHeight);
            }
            x = px; y = py;
            JNIEnv.CallBack(listener, "onPosition", x, y);
        }

        static float Clamp(float p, int scaled, int view)
        {
            if (scaled <= view) return view / 2f;
            return Math.Min(scaled / 2f, Math.Max(view - scaled / 2f, p));
        }

        public void moveBy(float dx, float dy) { setPosition(x + dx, y + dy); }

        protected void computeStartingScale(int imageWidth, int imageHeight, int measuredWidth, int measuredHeight)
        {
            startingScale = Math.Min((float)measuredWidth / imageWidth, (float)measuredHeight / imageHeight);
        }

        protected void computeCropScale(int imageWidth, int imageHeight, int measuredWidth, int measuredHeight)
        {
            startingScale = Math.Max((float)measuredWidth / imageWidth, (float)measuredHeight / imageHeight);
        }

        /// <summary>Starts the image at its starting scale (fit to the view when none is set) and position (the centre when none is set).</summary>
        protected void initImage()
        {
            if (startingScale < 0 && getImageWidth() > 0) computeStartingScale(getImageWidth(), getImageHeight(), ViewWidth, ViewHeight);
            scale = startingScale > 0 ? startingScale : 1;
            x = startX >= 0 ? startX : getCenterX();
            y = startY >= 0 ? startY : getCenterY();
        }

        public void reset()
        {
            initImage();
            JNIEnv.CallBack(listener, "onScale", scale);
            JNIEnv.CallBack(listener, "onPosition", x, y);
        }

        protected void setupCanvas(int measuredWidth, int measuredHeight, int orientation) { canvasWidth = measuredWidth; canvasHeight = measuredHeight; deviceOrientation = orientation; initImage(); }
        public int getDeviceOrientation() { return deviceOrientation != 0 ? deviceOrientation : ViewWidth > ViewHeight ? Landscape : Portrait; }
        public bool isLandscape() { return getImageWidth() >= getImageHeight(); }
        public bool isPortrait() { return getImageWidth() <= getImageHeight(); }
        public bool isOrientationAligned() { return getDeviceOrientation() == Landscape ? isLandscape() : isPortrait(); }
        public void setRotation(float degrees) { rotation = degrees; }

        public bool isRecycle() { return recycling; }
        public void setRecycle(bool r) { recycling = r; }
        protected bool isRecycled() { return Bitmap?.IsRecycled ?? false; }
        protected void recycle() { if (recycling) Bitmap?.Recycle(); }

        /// <summary>Runs the animation frame by frame (16 ms each) until it ends or animationStop is called.</summary>
        public void animationStart(Animation animation)
        {
            stopped = false;
            // The library hands the animation to a background animator thread and returns at once.
            // Here every frame runs on the calling thread before this method returns. Each frame
            // is reported as 16 ms, and at most 100000 frames run. So animationStop can only end
            // the run when an update or a listener callback calls it.
            for (int frame = 0; frame < 100000 && !stopped && animation.update(this, 16); frame++) { }
        }

        public void animationStop() { stopped = true; }
        /// <summary>
        /// Nothing is redrawn here, while the library's redraw asks the view to be drawn again.
        /// </summary>
        public void redraw() { }
        public bool waitForDraw(long timeout) { return true; }
    }

    /// <summary>Animates the scale toward zoom over animationLengthMS, keeping the point (touchX, touchY) where it is.</summary>
    public class ZoomAnimation : Animation
    {
        bool first = true;
        float zoom = 1, touchX, touchY, startScale, startX, startY;
        long animationLengthMS = 200, total;
        object listener;

        public float getZoom() { return zoom; }
        public void setZoom(float z) { zoom = z; }
        public float getTouchX() { return touchX; }
        public void setTouchX(float v) { touchX = v; }
        public float getTouchY() { return touchY; }
        public void setTouchY(float v) { touchY = v; }
        public long getAnimationLengthMS() { return animationLengthMS; }
        public void setAnimationLengthMS(long v) { animationLengthMS = v; }
        public object getZoomAnimationListener() { return listener; }
        public void setZoomAnimationListener(object l) { listener = l; }
        public void reset() { first = true; total = 0; }

        public bool update(GestureImageView view, long time)
        {
            if (first) { first = false; startScale = view.getScale(); startX = view.getImageX(); startY = view.getImageY(); }
            total += time;
            float ratio = animationLengthMS <= 0 ? 1 : Math.Min(1f, (float)total / animationLengthMS);
            float s = startScale + (zoom - startScale) * ratio;
            view.setScale(s);
            s = view.getScale();
            float k = startScale == 0 ? 1 : s / startScale;
            view.setPosition(touchX + (startX - touchX) * k, touchY + (startY - touchY) * k);
            JNIEnv.CallBack(listener, "onZoom", s, view.getImageX(), view.getImageY());
            if (ratio < 1) return true;
            JNIEnv.CallBack(listener, "onComplete");
            return false;
        }
    }

    /// <summary>Moves the image from where it is to (targetX, targetY) over animationTimeMS.</summary>
    public class MoveAnimations : Animation
    {
        bool first = true;
        float targetX, targetY, startX, startY;
        long animationTimeMS = 100, total;
        object listener;

        public float getTargetX() { return targetX; }
        public void setTargetX(float v) { targetX = v; }
        public float getTargetY() { return targetY; }
        public void setTargetY(float v) { targetY = v; }
        public long getAnimationTimeMS() { return animationTimeMS; }
        public void setAnimationTimeMS(long v) { animationTimeMS = v; }
        public void setMoveAnimationListener(object l) { listener = l; }
        public void reset() { first = true; total = 0; }

        public bool update(GestureImageView view, long time)
        {
            if (first) { first = false; startX = view.getImageX(); startY = view.getImageY(); }
            total += time;
            float ratio = animationTimeMS <= 0 ? 1 : Math.Min(1f, (float)total / animationTimeMS);
            float nx = startX + (targetX - startX) * ratio, ny = startY + (targetY - startY) * ratio;
            view.setPosition(nx, ny);
            JNIEnv.CallBack(listener, "onMove", nx, ny);
            return ratio < 1;
        }
    }

    /// <summary>Moves by velocity × time each step and slows down by factor, until both velocities are under 10 px/s.</summary>
    public class FlingAnimation : Animation
    {
        float velocityX, velocityY, factor = 0.95f;
        object listener;

        public void setVelocityX(float v) { velocityX = v; }
        public void setVelocityY(float v) { velocityY = v; }
        public void setFactor(float f) { factor = f; }
        public void setListener(object l) { listener = l; }

        public bool update(GestureImageView view, long time)
        {
            float seconds = time / 1000f;
            JNIEnv.CallBack(listener, "onMove", velocityX * seconds, velocityY * seconds);
            velocityX *= factor;
            velocityY *= factor;
            if (Math.Abs(velocityX) >= 10 || Math.Abs(velocityY) >= 10) return true;
            JNIEnv.CallBack(listener, "onComplete");
            return false;
        }
    }
}
