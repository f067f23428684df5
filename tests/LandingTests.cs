using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PPDClientApp;
using Xunit;

public class LandingTests
{
    private const string Sid = "S-1-5-21-1004336348-1177238915-682003330-1104";

    // Mono's Process.Start runs a file at the URL read as a relative path, and throws for any other URL.
    private static void HandsOver(string directory, string url)
    {
        // Scripts from an earlier call are removed so they cannot match a later URL.
        if (Directory.Exists("https:"))
        {
            Directory.Delete("https:", true);
        }
        File.Delete("directory.txt");
        if (directory != null)
        {
            File.WriteAllText("directory.txt", directory);
        }
        // The script sits at the expected URL read as a path, so any other URL makes the launch
        // throw.
        string script = url.Replace("https://", "https:/");
        Directory.CreateDirectory(Path.GetDirectoryName(script));
        File.WriteAllText(script, "#!/bin/sh\n");
        Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
        new Landing();
    }

    [Fact]
    public void HandsTheUsersNameAndSidToTheBrowser()
    {
        string login = "https://portal.example/Account/Login?uid=" + Environment.UserName + "&guid=";
        HandsOver(Environment.UserName + " " + Sid, login + Sid);
        HandsOver("someone-else " + Sid, login);

        // A failed lookup is reported, and the plain login page opens.
        bool reported = false;
        // Ticks arrive only while a message loop runs, so the flag shows a form stayed open.
        Timer timer = new Timer { Interval = 500, Enabled = true };
        timer.Tick += (sender, e) => { timer.Dispose(); reported = true; Application.OpenForms[0].Close(); };
        HandsOver(null, "https://portal.example/Account/Login");
        Assert.True(reported);
    }
}
