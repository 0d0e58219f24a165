// Stand-in for Android.App.Dialog and AlertDialog of Mono.Android: dialogs are recorded while they show,
// with their title, message, items, buttons and view, so the host can print them and press their buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        /// <summary>The dialogs now showing, the newest last.</summary>
        public static readonly List<Dialog> Showing = new List<Dialog>();
        Window m_Window;

        public Dialog(Context context) { Context = context; }
        /// <summary>
        /// The theme is ignored in this stub; Android styles the dialog with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }

        public Context Context { get; }
        public Window Window => m_Window ??= new Window(Context as Activity ?? ActivityManager.Current);
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public View View { get; protected set; }
        public virtual string Title { get; protected set; }

        public void SetTitle(string title) => Title = title;
        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// Ignored in this stub; Android closes the dialog on an outside touch when this is set.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetContentView(View view) => View = view;
        public T FindViewById<T>(int id) where T : View => View?.FindViewById<T>(id);

        public virtual void Show()
        {
            if (IsShowing) return;
            IsShowing = true;
            lock (Showing) Showing.Add(this);
            View?.AttachTo(Context as Activity ?? ActivityManager.Current);
        }

        public void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            lock (Showing) Showing.Remove(this);
        }

        /// <summary>
        /// Only dismisses here; Android also calls the dialog's cancel listener first.
        /// </summary>
        public void Cancel()
        {
            Dismiss();
        }

        /// <summary>
        /// Removes the dialog from Showing in this stub; Android's hide only hides its window, and
        /// Show brings it back.
        /// </summary>
        public void Hide() => Dismiss();
    }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public partial class AlertDialog : Dialog
    {
        internal readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> m_Buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();
        internal string[] m_Items;
        internal EventHandler<DialogClickEventArgs> m_ItemHandler;

        protected AlertDialog(Context context) : base(context) { }

        public string Message { get; private set; }
        public IReadOnlyList<string> Items => m_Items ?? new string[0];
        public IEnumerable<string> ButtonTexts { get { foreach (var b in m_Buttons.Values) yield return b.text; } }
        public void SetMessage(string message) => Message = message;
        public void SetView(View view) => View = view;

        /// <summary>Presses the button or list item with this text: its handler runs and the dialog closes.</summary>
        public bool Press(string text)
        {
            foreach (var kv in m_Buttons)
                if (kv.Value.text == text)
                {
                    kv.Value.handler?.Invoke(this, new DialogClickEventArgs((int)kv.Key));
                    Dismiss();
                    return true;
                }
            int i = m_Items == null ? -1 : Array.IndexOf(m_Items, text);
            if (i < 0) return false;
            m_ItemHandler?.Invoke(this, new DialogClickEventArgs(i));
            Dismiss();
            return true;
        }

        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog m_Dialog;
            public Builder(Context context) { m_Dialog = new AlertDialog(context); }
            /// <summary>
            /// The theme is dropped here, unlike Android.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }
            public Context Context => m_Dialog.Context;
            public Builder SetTitle(string title) { m_Dialog.Title = title; return this; }
            public Builder SetTitle(int titleId) => SetTitle(Context.GetString(titleId));
            public Builder SetMessage(string message) { m_Dialog.Message = message; return this; }
            public Builder SetView(View view) { m_Dialog.View = view; return this; }
            public Builder SetView(int layoutResId) => SetView(LayoutInflater.From(Context).Inflate(layoutResId, null));
            public Builder SetCancelable(bool cancelable) { m_Dialog.SetCancelable(cancelable); return this; }
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { m_Dialog.m_Items = items; m_Dialog.m_ItemHandler = handler; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { m_Dialog.m_Buttons[DialogButtonType.Positive] = (text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { m_Dialog.m_Buttons[DialogButtonType.Negative] = (text, handler); return this; }
            public AlertDialog Create() => m_Dialog;
            public AlertDialog Show() { m_Dialog.Show(); return m_Dialog; }
        }
    }
}
