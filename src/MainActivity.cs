/*
 * Launcher activity that checks connectivity, then hosts a WebView that loads a fixed remote page
 * with JavaScript enabled. Link clicks and the Back key are routed through that WebView. When
 * offline, it starts the layout1 activity but still builds its own layout and loads the page. The
 * nested client decides per URL whether to swap clients, end the process or load the page in
 * place.
 */
using System;
using Connectivity.Plugin;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using _APPAGRIFOOD2;

namespace ElreRix
{
    [Activity(Label = "بازار نمونه", Theme = "@android:style/Theme.Holo.Light.NoActionBar", MainLauncher = true, Icon = "@drawable/a")]
    public class MainActivity : Activity
    {

        int count = 1;
        /// <summary>
        /// Assigned in OnCreate and read by OnKeyDown, so OnKeyDown relies on OnCreate having run
        /// first.
        /// </summary>
        WebView web;

        protected override void OnCreate(Bundle bundle)
        {

            //--------------اینترنت
            if (CrossConnectivity.Current.IsConnected)
            {
                
                    Toast.MakeText(this, "اینترنت متصل است , درحال اتصال به سرور", ToastLength.Short).Show();
               
               
            }
            else
            {
                

                // Starting layout1 does not leave OnCreate, so everything below still runs and
                // this activity stays underneath the new one.
                StartActivity(typeof(layout1));
                
                
              
            }
            //------------------------اینترنت




                

                base.OnCreate(bundle);

            SetContentView(Resource.Layout.Main);


          
       


          
            //-----------------------start webView
            web = FindViewById<WebView>(Resource.Id.webView1);
            web.Settings.JavaScriptEnabled = true;
            web.LoadUrl("https://www.elrerix.example/app/");

            

            // The client is attached after LoadUrl, so it handles navigations that start from the
            // loaded page.
            web.SetWebViewClient(new helloviewclient());

            //---------------------end webView
        }



        /// <summary>
        /// Checks prefixes in order. Every branch returns true, so the WebView never navigates on
        /// its own: a URL is either loaded here or left unloaded.
        /// </summary>
        public class helloviewclient : WebViewClient
        {
            public WebViewClient SystemClient { get; set; }
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                //پشتیبانی
                if (url.StartsWith("tel:"))
                {
                    // Replaces the client for the whole WebView, so later links no longer pass
                    // through this class.
                    view.SetWebViewClient(SystemClient);
                    return true;
                }


                //دکمه خارج شدن از برنامه
                if(url.StartsWith("exsolvonor:"))
                {
                    // Ends the app's process at once rather than finishing the activity.
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                    return true;
                }



                //دکمه های شبکه های اجتماعی
                if (url.StartsWith("https://t.me/"))
                {
                    view.SetWebViewClient(SystemClient);
                    return true;
                }
                if (url.StartsWith("https://wa.me/"))
                {
                    view.SetWebViewClient(SystemClient);
                    return true;
                }
                if (url.StartsWith("https://www.instagram.com/"))
                {
                    view.SetWebViewClient(SystemClient);
                    return true;
                }
              
                else
                { view.LoadUrl(url);
          
                 return true; }

              
            }
        }
        public override bool OnKeyDown(Android.Views.Keycode keycode, Android.Views.KeyEvent e)
        {

            // Each Back press steps one page back in the WebView history. After visiting two
            // pages, two presses return to the first page, and the third goes to the default
            // handling.
            if (keycode == Keycode.Back && web.CanGoBack())
            {
                web.GoBack();
                return true;
            }
            else
            {
                return base.OnKeyDown(keycode, e);

            }
        }

      

    }
}
