// Stand-in for Android.Widget of Mono.Android: text, image and layout views keep their state; Toast and
// PopupWindow are recorded for the host to show.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context) { }
        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsoluteLayout(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }
    public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public GravityFlags Gravity;
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public float Weight;
            public GravityFlags Gravity;
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public GravityFlags Gravity { get; set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public readonly Dictionary<LayoutRules, int> Rules = new Dictionary<LayoutRules, int>();
            public void AddRule(LayoutRules verb) => Rules[verb] = -1;
            public void AddRule(LayoutRules verb, int subject) => Rules[verb] = subject;
        }
    }

    public partial class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { }
        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class Space : View
    {
        public Space(Context context) : base(context) { }
        public Space(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class TextView : View
    {
        string m_Text = "";
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual string Text
        {
            get => m_Text;
            set
            {
                string before = m_Text;
                m_Text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs(new Java.Lang.String(m_Text), 0, before.Length, m_Text.Length));
            }
        }
        public void SetText(string text, BufferType type) => Text = text;
        public void SetText(int resid) => Text = Resources.GetString(resid);
        public void SetText(Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString();
        public void Append(string text) => Text = m_Text + text;
        public string Hint { get; set; }
        public GravityFlags Gravity { get; set; }
        public float TextSize { get; set; } = 14 * DisplayMetrics.ScreenDensity;
        public Color CurrentTextColor { get; private set; } = Color.Black;
        public InputTypes InputType { get; set; }
        /// <summary>
        /// A new TextPaint is built on each call here, so changes to it never reach the view;
        /// Android returns the view's own paint.
        /// </summary>
        public TextPaint Paint => new TextPaint { TextSize = TextSize };
        public void SetTextColor(Color color) => CurrentTextColor = color;
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics);
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
        /// <summary>
        /// Ignored here; Android shows or hides the text cursor.
        /// </summary>
        public void SetCursorVisible(bool visible) { }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        /// <summary>The keyboard's action key (Enter/Search/Done) on this field.</summary>
        public bool OnEditorAction(Android.Views.InputMethods.ImeAction action)
        {
            var e = new EditorActionEventArgs(false, action);
            EditorAction?.Invoke(this, e);
            return e.Handled;
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId) { Handled = handled; ActionId = actionId; }
            public bool Handled { get; set; }
            public Android.Views.InputMethods.ImeAction ActionId { get; }
        }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = true; }
        public int SelectionStart { get; private set; }
        /// <summary>
        /// Any index is stored here without a check; Android throws when the index lies outside the
        /// text.
        /// </summary>
        public void SetSelection(int index) => SelectionStart = index;
    }

    public partial class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        /// <summary>The drawable resource id last set (0 when a bitmap or drawable was set).</summary>
        public int ImageResourceId { get; private set; }
        public Bitmap ImageBitmap { get; private set; }
        public Android.Graphics.Drawables.Drawable Drawable { get; private set; }
        ScaleType m_ScaleType = ScaleType.FitCenter;
        public Matrix ImageMatrix { get; set; } = new Matrix();

        /// <summary>
        /// No image is loaded here: the drawable is a transparent ColorDrawable tagged with the
        /// resource id, where Android inflates the resource itself.
        /// </summary>
        public virtual void SetImageResource(int resId) { ImageResourceId = resId; ImageBitmap = null; Drawable = new Android.Graphics.Drawables.ColorDrawable(Color.Transparent) { ResourceId = resId }; RequestLayout(); }
        public virtual void SetImageBitmap(Bitmap bm) { ImageBitmap = bm; ImageResourceId = 0; Drawable = bm == null ? null : new Android.Graphics.Drawables.BitmapDrawable(bm); RequestLayout(); }
        public virtual void SetImageDrawable(Android.Graphics.Drawables.Drawable drawable) { Drawable = drawable; ImageResourceId = drawable?.ResourceId ?? 0; ImageBitmap = (drawable as Android.Graphics.Drawables.BitmapDrawable)?.Bitmap; RequestLayout(); }
        /// <summary>
        /// Kept here but it changes no drawing; Android scales and places the image by it.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) => m_ScaleType = scaleType;

        public sealed partial class ScaleType : Java.Lang.Object
        {
            readonly string m_Name;
            ScaleType(string name) { m_Name = name; }
            public static readonly ScaleType Center = new ScaleType("CENTER"), CenterCrop = new ScaleType("CENTER_CROP"), CenterInside = new ScaleType("CENTER_INSIDE"),
                FitCenter = new ScaleType("FIT_CENTER"), FitEnd = new ScaleType("FIT_END"), FitStart = new ScaleType("FIT_START"), FitXy = new ScaleType("FIT_XY"), Matrix = new ScaleType("MATRIX");
            public override string ToString() => m_Name;
        }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class SearchView : LinearLayout
    {
        readonly AutoCompleteTextView m_Text;

        public SearchView(Context context) : this(context, null) { }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Its parts carry the framework ids "android:id/search_plate" and "android:id/search_src_text".
            var plate = new LinearLayout(context) { Id = Android.Resource.Id.SearchPlate };
            m_Text = new AutoCompleteTextView(context) { Id = Android.Resource.Id.SearchSrcText };
            plate.AddView(m_Text);
            AddView(plate);
            m_Text.TextChanged += (s, e) =>
            {
                var a = new QueryTextChangeEventArgs(false, m_Text.Text);
                QueryTextChange?.Invoke(this, a);
            };
            m_Text.EditorAction += (s, e) => { Submit(); e.Handled = true; };
        }

        public string Query => m_Text.Text;
        public bool SubmitButtonEnabled { get; set; }
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        public void SetQuery(string query, bool submit)
        {
            m_Text.Text = query;
            m_Text.SetSelection(m_Text.Text.Length);
            if (submit) Submit();
        }

        void Submit()
        {
            // This stub raises the event for an empty or blank query too; Android's SearchView
            // submits only text with non-blank characters.
            var a = new QueryTextSubmitEventArgs(false, m_Text.Text);
            QueryTextSubmit?.Invoke(this, a);
        }

        public partial class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText) { Handled = handled; NewText = newText; }
            public bool Handled { get; set; }
            public string NewText { get; }
        }

        public partial class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query) { Handled = handled; Query = query; }
            public bool Handled { get; set; }
            public string Query { get; }
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public partial class Toast : Java.Lang.Object
    {
        /// <summary>The toasts shown, newest last.</summary>
        public static readonly List<string> Shown = new List<string>();
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { Text = text, Duration = duration };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context.GetString(resId), duration);
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => MakeText(context, text?.ToString(), duration);
        /// <summary>
        /// Ignored here; Android places the toast by this gravity and offset.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public void Show() { lock (Shown) Shown.Add(Text); }
        /// <summary>
        /// Does nothing here; Android hides a showing toast or stops one not yet shown.
        /// </summary>
        public void Cancel() { }
    }

    public partial class PopupWindow : Java.Lang.Object
    {
        /// <summary>The popups now showing.</summary>
        public static readonly List<PopupWindow> Showing = new List<PopupWindow>();

        public PopupWindow() { }
        public PopupWindow(Context context) { }
        public PopupWindow(View contentView, int width, int height) : this(contentView, width, height, false) { }
        public PopupWindow(View contentView, int width, int height, bool focusable) { ContentView = contentView; Width = width; Height = height; Focusable = focusable; }

        public View ContentView { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Focusable { get; set; }
        public bool OutsideTouchable { get; set; }
        public int AnimationStyle { get; set; }
        public bool IsShowing { get; private set; }
        /// <summary>
        /// Ignored here, as is Update; Android sets the popup's background.
        /// </summary>
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable background) { }
        public void Update() { }
        /// <summary>
        /// Gravity, x and y are ignored here; Android places the popup at that position in the
        /// parent's window.
        /// </summary>
        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y) => Show(parent);

        void Show(View anchor)
        {
            if (IsShowing) return;
            IsShowing = true;
            lock (Showing) Showing.Add(this);
            ContentView?.AttachTo(anchor?.m_Activity ?? Android.App.ActivityManager.Current);
        }

        public void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            lock (Showing) Showing.Remove(this);
        }
    }
}
