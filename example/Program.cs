// Plays Android's part for the app: its launcher starts the MainLauncher activity,
// then each line of input is the Back key ("back") or a link tapped in the page in front.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using _APPAGRIFOOD2;

// Single throws unless exactly one type in the app's assembly is marked MainLauncher.
var launcher = typeof(Resource).Assembly.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
new Context().StartActivity(launcher);
Console.WriteLine("front: " + Activity.Front.GetType().Name);
string line;
// Stops once Back has finished every activity, or once input runs out.
while (Activity.Front != null && (line = Console.ReadLine()) != null)
{
    var web = Activity.Front.FindViewById<WebView>(Resource.Id.webView1);
    if (line == "back")
        Activity.Front.OnKeyDown(Keycode.Back, new KeyEvent());
    else if (web == null)
        Console.WriteLine("no page in front");
    else if (web.WebViewClient == null)
        Console.WriteLine("the system opens " + line);
    else if (!web.WebViewClient.ShouldOverrideUrlLoading(web, line))
        web.LoadUrl(line);
}
