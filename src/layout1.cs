/*
 * Activity shown when no connection is detected; it only inflates the layout1 resource and has no
 * other behavior.
 */
using Android.App;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Connectivity.Plugin;
using _APPAGRIFOOD2;

namespace ElreRix
{
    [Activity(Label = "layout1",Theme = "@android:style/Theme.Holo.Light.NoActionBar"  )]
    public class layout1 : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout1);

        }
    }
}
