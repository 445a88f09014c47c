/*
 * Drives the app's MainActivity through the stub Android host, either in this process through
 * Start or as a separate example run through Host. Start pushes a new MainActivity onto the static
 * activity stack that every test shares, so Front is the newest one. Host captures the run's
 * output and exit code, which lets a test end the process or cut the network without touching this
 * one.
 */
using System;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using ElreRix;
using Xunit;
using _APPAGRIFOOD2;

public class JobTests
{
    const string Shop = "https://www.elrerix.example/app/";

    static (MainActivity, WebView) Start()
    {
        new Context().StartActivity(typeof(MainActivity));
        var main = Assert.IsType<MainActivity>(Activity.Front);
        return (main, main.FindViewById<WebView>(Resource.Id.webView1));
    }

    // Runs the example, the app's host, with the given input; offline under its own empty network namespace.
    static (int, string) Host(string input, bool offline = false)
    {
        var example = Path.Combine(AppContext.BaseDirectory, "Example.dll");
        // Offline, unshare -n runs dotnet in a new network namespace holding only a loopback
        // interface that is down, so the connectivity check finds no connection.
        var start = new ProcessStartInfo(offline ? "unshare" : "dotnet", offline ? "-n dotnet " + example : example);
        start.RedirectStandardInput = start.RedirectStandardOutput = true;
        using var host = Process.Start(start);
        host.StandardInput.Write(input);
        // Closing input makes the host's ReadLine return null, ending its loop.
        host.StandardInput.Close();
        var output = host.StandardOutput.ReadToEnd();
        host.WaitForExit();
        return (host.ExitCode, output);
    }

    [Fact]
    public void StartOnlineShowsToastAndLoadsShop()
    {
        var output = new StringWriter();
        // Redirects console output for the whole test process so the line printed by Toast.Show
        // can be searched.
        Console.SetOut(output);
        var (_, web) = Start();
        Assert.Contains("toast: اینترنت متصل است", output.ToString());
        Assert.True(web.Settings.JavaScriptEnabled);
        Assert.Equal(Shop, web.Url);
        Assert.IsType<MainActivity.helloviewclient>(web.WebViewClient);
    }

    [Fact]
    public void StartOfflineOpensLayout1()
    {
        var (_, output) = Host("", offline: true);
        Assert.Contains("layout1: screen layout1 | اتصال به اینترنت برقرار نیست", output);
        Assert.Contains("front: layout1", output);
    }

    [Fact]
    public void LinksLoadInsideOrGoToTheSystem()
    {
        var (_, web) = Start();
        Assert.True(web.WebViewClient.ShouldOverrideUrlLoading(web, Shop + "p1"));
        Assert.Equal(Shop + "p1", web.Url);
        foreach (var url in new[] { "tel:0211234567", "https://t.me/shop", "https://wa.me/98912", "https://www.instagram.com/shop" })
        {
            (_, web) = Start();
            // Each outside link must be claimed by the client, keep the page on the shop and clear
            // the view's client.
            Assert.True(web.WebViewClient.ShouldOverrideUrlLoading(web, url));
            Assert.Equal(Shop, web.Url);
            Assert.Null(web.WebViewClient);
        }
    }

    [Fact]
    public void ExsolvonorEndsTheProcess()
    {
        // The link line must end the host before the back line is read, so nothing reports
        // finishing and the exit code is not zero.
        var (code, output) = Host("exsolvonor:\nback\n");
        Assert.Contains("front: MainActivity", output);
        Assert.DoesNotContain("finished", output);
        Assert.NotEqual(0, code);
    }

    [Fact]
    public void BackGoesBackThenFinishes()
    {
        var (main, web) = Start();
        web.WebViewClient.ShouldOverrideUrlLoading(web, Shop + "p1");
        // The first Back steps the page from p1 back to the shop and keeps MainActivity in front;
        // the second must finish it.
        Assert.True(main.OnKeyDown(Keycode.Back, new KeyEvent()));
        Assert.Equal(Shop, web.Url);
        Assert.Same(main, Activity.Front);
        Assert.True(main.OnKeyDown(Keycode.Back, new KeyEvent()));
        Assert.NotSame(main, Activity.Front);
    }
}
