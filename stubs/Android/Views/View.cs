// Stand-in for Android.Views of Mono.Android: View and ViewGroup keep their state (id, text, visibility,
// enabled, handlers, children); Window, the window manager, touch events and gesture detectors are plain.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum WindowFeatures { NoTitle = 1, ActionBar = 8, ActionBarOverlay = 9 }
    [Flags] public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutHideNavigation = 512, LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096, LightStatusBar = 8192 }
    [Flags] public enum StatusBarVisibility { Visible = 0, Hidden = 1 }
    [Flags] public enum WindowManagerFlags { Fullscreen = 1024, ForceNotFullscreen = 2048, KeepScreenOn = 128, TranslucentStatus = 67108864, TranslucentNavigation = 134217728, DrawsSystemBarBackgrounds = int.MinValue, Secure = 8192 }
    [Flags] public enum GravityFlags { NoGravity = 0, Left = 3, Top = 48, Right = 5, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Start = 8388611, End = 8388613, FillHorizontal = 7, FillVertical = 112 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Mask = 255 }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        public ContextThemeWrapper(Context context, int themeResId) : base(context) { }
        protected ContextThemeWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class View : Java.Lang.Object
    {
        ViewStates m_Visibility;
        ViewGroup.LayoutParams m_LayoutParameters;
        ViewTreeObserver m_Observer;
        internal Android.App.Activity m_Activity;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected View(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context Context { get; private set; }
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Instance;
        public virtual int Id { get; set; } = -1;
        public virtual Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility { get => m_Visibility; set => m_Visibility = value; }
        public virtual bool Enabled { get; set; } = true;
        public bool Focusable { get; set; }
        public bool HasFocus { get; private set; }
        public float Alpha { get; set; } = 1f;
        public string ContentDescription { get; set; }
        public string TooltipText { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public Android.Graphics.Drawables.Drawable Background { get; set; }
        public int BackgroundResource { get; private set; }
        public Color BackgroundColor { get; private set; }
        public Android.Views.Animations.Animation Animation { get; set; }
        public ViewGroup Parent { get; internal set; }
        public View RootView { get { View v = this; while (v.Parent != null) v = v.Parent; return v; } }
        public virtual ViewGroup.LayoutParams LayoutParameters { get => m_LayoutParameters; set => m_LayoutParameters = value; }
        public ViewTreeObserver ViewTreeObserver => m_Observer ??= new ViewTreeObserver();
        public Android.OS.Handler Handler => new Android.OS.Handler();
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }

        // A laid-out view fills the 1080x1920 screen unless its layout parameters give a size.
        public int Width => Size(m_LayoutParameters?.Width ?? -1, Android.Util.DisplayMetrics.ScreenWidth);
        public int Height => Size(m_LayoutParameters?.Height ?? -1, Android.Util.DisplayMetrics.ScreenHeight);
        static int Size(int p, int full) => p >= 0 ? p : p == ViewGroup.LayoutParams.WrapContent ? full / 8 : full;
        public int Left => 0;
        public int Top => 0;
        public int Right => Width;
        public int Bottom => Height;

        // Events.
        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        IOnTouchListener m_TouchListener;
        public void SetOnTouchListener(IOnTouchListener l) => m_TouchListener = l;
        /// <summary>True when the view has a click handler.</summary>
        public bool HasOnClickListeners => Click != null;

        /// <summary>
        /// A disabled view returns false and runs no handler here, whereas Android's performClick
        /// calls the listener regardless and checks enabled only in onTouchEvent.
        /// </summary>
        public virtual bool PerformClick()
        {
            if (!Enabled) return false;
            bool handled = HasOnClickListeners;
            Click?.Invoke(this, EventArgs.Empty);
            return handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (m_TouchListener != null && m_TouchListener.OnTouch(this, e)) return true;
            if (Touch != null) { var a = new TouchEventArgs(true, e); Touch(this, a); if (a.Handled) return true; }
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            // Any Up clicks, with no check that a Down came first or stayed inside the view, and
            // with no pressed state or long press.
            if (e.Action == MotionEventActions.Up) return PerformClick();
            return false;
        }

        /// <summary>
        /// Always succeeds, even for a view that is not focusable, is hidden or is disabled. Unlike
        /// Android, no other view loses focus.
        /// </summary>
        public bool RequestFocus()
        {
            HasFocus = true;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true, true));
            return true;
        }

        /// <summary>
        /// An id of -1 matches a view still at the default id, where Android's findViewById returns
        /// null for NO_ID.
        /// </summary>
        public virtual View FindViewById(int id) => id == Id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void SetBackgroundColor(Color color) { BackgroundColor = color; Background = new Android.Graphics.Drawables.ColorDrawable(color); }
        public void SetBackgroundResource(int resid) => BackgroundResource = resid;
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) => Background = d;
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public virtual void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        /// <summary>A layout pass follows: the view's global layout listeners run on the UI thread.</summary>
        public void RequestLayout()
        {
            if (m_Observer != null && m_Activity != null) Post(m_Observer.DispatchOnGlobalLayout);
        }
        /// <summary>
        /// Both locations are always reported as the screen's top-left corner.
        /// </summary>
        public void GetLocationOnScreen(int[] location) { location[0] = 0; location[1] = 0; }
        public void GetLocationInWindow(int[] location) { location[0] = 0; location[1] = 0; }
        public void GetWindowVisibleDisplayFrame(Rect r) => r.Set(0, 0, Android.Util.DisplayMetrics.ScreenWidth, Android.Util.DisplayMetrics.ScreenHeight);
        public bool Post(Action action) { Android.OS.Looper.MainLooper.Enqueue(action); return true; }
        public bool Post(Java.Lang.IRunnable action) => Post(action.Run);
        public bool PostDelayed(Action action, long delayMillis) { Android.OS.Looper.MainLooper.Enqueue(action, delayMillis); return true; }
        public bool PostDelayed(Java.Lang.IRunnable action, long delayMillis) => PostDelayed(action.Run, delayMillis);
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected virtual void OnDraw(Canvas canvas) { }
        /// <summary>
        /// Draws only what OnDraw draws: no background and no children.
        /// </summary>
        public virtual void Draw(Canvas canvas) => OnDraw(canvas);
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }

        internal virtual void AttachTo(Android.App.Activity activity)
        {
            bool first = m_Activity == null;
            m_Activity = activity;
            if (first) { OnAttachedToWindow(); RequestLayout(); }
        }

        internal virtual void Detach()
        {
            if (m_Activity == null) return;
            m_Activity = null;
            OnDetachedFromWindow();
        }

        /// <summary>
        /// Android hands out ids from 1 up to 0x00FFFFFF. Here the first id is 0x00100001 and ids
        /// are never wrapped back.
        /// </summary>
        public static int GenerateViewId() => System.Threading.Interlocked.Increment(ref s_NextId);
        static int s_NextId = 0x00100000;

        public partial interface IOnTouchListener : Android.Runtime.IJavaObject { bool OnTouch(View v, MotionEvent e); }

        public partial class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }
            public bool Handled { get; set; }
            public bool HasFocus { get; }
        }

        public static partial class MeasureSpec
        {
            public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
        }
    }

    public partial class ViewGroup : View
    {
        readonly List<View> m_Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public IReadOnlyList<View> Children => m_Children;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            // Android throws when the child already has a parent. Here the child is silently
            // moved.
            child.Parent?.RemoveView(child);
            if (index < 0 || index > m_Children.Count) m_Children.Add(child); else m_Children.Insert(index, child);
            child.Parent = this;
            if (m_Activity != null) child.AttachTo(m_Activity);
        }
        public virtual void AddView(View child, LayoutParams @params) { child.LayoutParameters = @params; AddView(child); }
        public virtual void AddView(View child, int index, LayoutParams @params) { child.LayoutParameters = @params; AddView(child, index); }
        public virtual void AddView(View child, int width, int height) => AddView(child, new LayoutParams(width, height));
        public virtual void RemoveView(View view)
        {
            if (!m_Children.Remove(view)) return;
            view.Parent = null;
            view.Detach();
        }
        public virtual void RemoveAllViews() { foreach (var v in m_Children.ToArray()) RemoveView(v); }
        public void RequestDisallowInterceptTouchEvent(bool disallowIntercept) { }

        public override View FindViewById(int id)
        {
            if (id == Id) return this;
            foreach (var c in m_Children) { var v = c.FindViewById(id); if (v != null) return v; }
            return null;
        }

        internal override void AttachTo(Android.App.Activity activity)
        {
            base.AttachTo(activity);
            foreach (var c in m_Children.ToArray()) c.AttachTo(activity);
        }

        internal override void Detach()
        {
            foreach (var c in m_Children.ToArray()) c.Detach();
            base.Detach();
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            public int Width;
            public int Height;
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public int LeftMargin, TopMargin, RightMargin, BottomMargin;
        }
    }

    public partial class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> m_Layout = new List<IOnGlobalLayoutListener>();
        public event EventHandler GlobalLayout;
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l) => m_Layout.Add(l);
        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener l) => m_Layout.Remove(l);
        /// <summary>Layout happens once the view is shown: the listeners run then.</summary>
        internal void DispatchOnGlobalLayout()
        {
            foreach (var l in m_Layout.ToArray()) l.OnGlobalLayout();
            GlobalLayout?.Invoke(this, EventArgs.Empty);
        }
        public partial interface IOnGlobalLayoutListener : Android.Runtime.IJavaObject { void OnGlobalLayout(); }
    }

    public sealed partial class MotionEvent : Java.Lang.Object
    {
        float m_X, m_Y;
        public MotionEventActions Action { get; private set; }
        public float RawY => m_Y;
        public float GetX() => m_X;
        public float GetY() => m_Y;
        public float GetX(int pointerIndex) => m_X;
        public float GetY(int pointerIndex) => m_Y;
        /// <summary>
        /// A single pointer is always reported, and every pointer index gives that pointer's
        /// coordinates.
        /// </summary>
        public int PointerCount => 1;
        public void Recycle() { }
    }

    public partial class GestureDetector : Java.Lang.Object
    {
        readonly IOnGestureListener m_Listener;
        public GestureDetector(Context context, IOnGestureListener listener) { m_Listener = listener; }
        public GestureDetector(IOnGestureListener listener) { m_Listener = listener; }
        /// <summary>
        /// Only Down reaches the listener, so no fling, scroll, tap or long press is ever detected.
        /// </summary>
        public bool OnTouchEvent(MotionEvent e) => e.Action == MotionEventActions.Down && m_Listener.OnDown(e);

        public partial interface IOnGestureListener : Android.Runtime.IJavaObject
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }

        public partial interface IOnDoubleTapListener : Android.Runtime.IJavaObject
        {
            bool OnDoubleTap(MotionEvent e);
            bool OnDoubleTapEvent(MotionEvent e);
            bool OnSingleTapConfirmed(MotionEvent e);
        }

        public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
        {
            public virtual bool OnDown(MotionEvent e) => false;
            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
            public virtual void OnLongPress(MotionEvent e) { }
            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
            public virtual void OnShowPress(MotionEvent e) { }
            public virtual bool OnSingleTapUp(MotionEvent e) => false;
            public virtual bool OnDoubleTap(MotionEvent e) => false;
            public virtual bool OnDoubleTapEvent(MotionEvent e) => false;
            public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;
        }
    }

    public partial class ScaleGestureDetector : Java.Lang.Object
    {
        public ScaleGestureDetector(Context context, IOnScaleGestureListener listener) { }
        /// <summary>
        /// Never detects a scale gesture, so the listener is never called.
        /// </summary>
        public bool OnTouchEvent(MotionEvent e) => false;
        public float ScaleFactor => 1f;
        public float FocusX => 0f;
        public float FocusY => 0f;

        public partial interface IOnScaleGestureListener : Android.Runtime.IJavaObject
        {
            bool OnScale(ScaleGestureDetector detector);
            bool OnScaleBegin(ScaleGestureDetector detector);
            void OnScaleEnd(ScaleGestureDetector detector);
        }
    }

    public partial class Window : Java.Lang.Object
    {
        readonly Android.App.Activity m_Activity;
        View m_Decor;
        internal Window(Android.App.Activity activity) { m_Activity = activity; }
        public WindowManagerFlags Flags { get; private set; }
        public View DecorView => m_Decor ??= new Android.Widget.FrameLayout(m_Activity);
        /// <summary>
        /// Window features and the status bar, layout, background and gravity settings are accepted
        /// but have no effect.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) => true;
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public void SetStatusBarColor(Color color) { }
        public void SetLayout(int width, int height) { }
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { }
        public void SetGravity(GravityFlags gravity) { }
    }

}

namespace Android.Views.Animations
{
    public partial class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
    }

}

namespace Android.Views.InputMethods
{
    [Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }
    [Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

    public partial class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Instance = new InputMethodManager();
        /// <summary>
        /// Reports success without showing or hiding any keyboard.
        /// </summary>
        public bool ShowSoftInput(View view, ShowFlags flags) => true;
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}
