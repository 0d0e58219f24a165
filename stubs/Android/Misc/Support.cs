// Stand-in for the Android support libraries (Android.Support.V4 and V7) as Mono.Android bindings: a
// ViewPager that keeps its adapter and page, AppCompat views and activity.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public partial class ViewPager : ViewGroup
    {
        PagerAdapter m_Adapter;
        readonly List<IOnPageChangeListener> m_Listeners = new List<IOnPageChangeListener>();
        readonly Dictionary<int, Java.Lang.Object> m_Items = new Dictionary<int, Java.Lang.Object>();

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int CurrentItem { get; private set; }

        /// <summary>Setting the adapter instantiates its pages into the pager, as a laid-out pager does.</summary>
        public PagerAdapter Adapter
        {
            get => m_Adapter;
            // Instantiates every page at once, whereas Android's ViewPager creates only the
            // current page and its offscreen neighbours, one on each side by default.
            set
            {
                if (m_Adapter != null)
                    foreach (var kv in m_Items) m_Adapter.DestroyItem(this, kv.Key, kv.Value);
                m_Items.Clear();
                m_Adapter = value;
                CurrentItem = 0;
                if (value == null) return;
                for (int i = 0; i < value.Count; i++) m_Items[i] = value.InstantiateItem(this, i);
                value.FinishUpdate(this);
            }
        }

        /// <summary>The view of the page now shown.</summary>
        public Android.Views.View CurrentPageView
        {
            get
            {
                if (m_Adapter == null || !m_Items.TryGetValue(CurrentItem, out var o)) return null;
                foreach (var c in Children) if (m_Adapter.IsViewFromObject(c, o)) return c;
                return null;
            }
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // An index out of range is ignored here, where Android's ViewPager clamps it to the
            // first or last page; smoothScroll is ignored and the listeners are called at once.
            if (m_Adapter == null || item < 0 || item >= m_Adapter.Count || item == CurrentItem) return;
            CurrentItem = item;
            var ls = m_Listeners.ToArray();
            // 2 and 0 are ViewPager's settling and idle scroll states.
            foreach (var l in ls) l.OnPageScrollStateChanged(2);
            foreach (var l in ls) l.OnPageSelected(item);
            foreach (var l in ls) l.OnPageScrolled(item, 0f, 0);
            foreach (var l in ls) l.OnPageScrollStateChanged(0);
        }

        public void SetCurrentItem(int item) => SetCurrentItem(item, true);
        public void AddOnPageChangeListener(IOnPageChangeListener listener) => m_Listeners.Add(listener);
        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => m_Listeners.Remove(listener);

        public partial interface IOnPageChangeListener : Android.Runtime.IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }
    }

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method InstantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new NotSupportedException("Required method DestroyItem was not overridden");
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
    }
}

namespace Android.Support.V4.App
{
    public static partial class NotificationManagerCompat { }
}

namespace Android.Support.V7.App
{
    public partial class AppCompatActivity : Android.App.Activity { }
}

namespace Android.Support.V7.Widget
{
    public partial class AppCompatImageView : Android.Widget.ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }
        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public partial class AppCompatTextView : Android.Widget.TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

}
