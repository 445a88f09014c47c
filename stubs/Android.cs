// Stand-in for the part of Android's Mono.Android surface that the app calls: the host, not a rebuilt Android.
// Screens, toasts and pages are printed to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.OS;
using Android.Views;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.Content
{
    public class Context
    {
        /// <summary>
        /// Starts the activity at once, creating it, pushing it on the stack and calling OnCreate
        /// with a null bundle, where Android starts it later through the system.
        /// </summary>
        public void StartActivity(Type type)
        {
            var activity = (App.Activity)Activator.CreateInstance(type);
            App.Activity.Stack.Add(activity);
            activity.OnCreate(null);
        }
    }
}

// The app imports these two namespaces and uses nothing in them.
namespace Android.Content.PM { class Namespace { } }

namespace Android.Graphics { class Namespace { } }

namespace Android.OS
{
    public class Bundle { }

    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;
        public static void KillProcess(int pid) => System.Diagnostics.Process.GetProcessById(pid).Kill();
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public class Activity : Content.Context
    {
        internal static readonly List<Activity> Stack = new List<Activity>();
        public static Activity Front => Stack.LastOrDefault();
        List<View> views = new List<View>();

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }

        // Inflates Resources/layout/<name>.axml shipped beside the app, as Android's inflater does.
        public void SetContentView(int layoutResID)
        {
            var resource = GetType().Assembly.GetTypes().Single(t => t.Name == "Resource");
            var name = resource.GetNestedType("Layout").GetFields().Single(f => (int)f.GetValue(null) == layoutResID).Name;
            var file = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Resources", "layout", name + ".axml");
            XNamespace android = "http://schemas.android.com/apk/res/android";
            views = XDocument.Load(file).Descendants().Select(e =>
            {
                var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetTypes().Single(t => t.Name == e.Name.LocalName));
                var id = ((string)e.Attribute(android + "id"))?.Split('/')[1];
                view.Id = id == null ? 0 : (int)resource.GetNestedType("Id").GetField(id).GetValue(null);
                if (view is Widget.TextView text) text.Text = (string)e.Attribute(android + "text");
                return view;
            }).ToList();
            Console.WriteLine(string.Join(" | ", views.OfType<Widget.TextView>().Select(t => t.Text).Prepend(GetType().Name + ": screen " + name)));
        }

        public T FindViewById<T>(int id) where T : View => views.OfType<T>().FirstOrDefault(v => v.Id == id);

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back finishes the activity here, on key down, and pops it off the stack, where
            // Android finishes on the key's release through onBackPressed.
            if (keyCode != Keycode.Back) return false;
            Stack.Remove(this);
            Console.WriteLine(GetType().Name + " finished");
            return true;
        }
    }
}

namespace Android.Views
{
    public enum Keycode { Back = 4 }

    public class KeyEvent { }

    public class View
    {
        public int Id { get; set; }
    }
}

namespace Android.Widget
{
    public class LinearLayout : View { }

    public class ImageView : View { }

    public class TextView : View
    {
        public string Text { get; set; }
    }

    public enum ToastLength { Short }

    public class Toast
    {
        string text;

        /// <summary>
        /// Context and duration are ignored.
        /// </summary>
        public static Toast MakeText(Content.Context context, string text, ToastLength duration) => new Toast { text = text };

        public void Show() => Console.WriteLine("toast: " + text);
    }
}

namespace Android.Webkit
{
    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    public class WebView : View
    {
        readonly List<string> history = new List<string>();
        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient { get; private set; }
        public string Url => history.LastOrDefault();

        public void LoadUrl(string url)
        {
            history.Add(url);
            Console.WriteLine("loaded " + url);
        }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;
        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            // With no earlier page this still drops the current one, or throws on an empty
            // history, where Android's GoBack does nothing.
            history.RemoveAt(history.Count - 1);
            Console.WriteLine("back to " + Url);
        }
    }
}
