/*
 * These tests start two programs as a user would and check what they do from outside. One runs
 * freshPHP.exe under mono on a headless Xvfb screen, reads and dismisses its notice with xdotool
 * and xclip, then finds its own MySQL session by its local port. The other runs the 001 folder's
 * serve.sh, posts the page's form back with its hidden state fields and checks the sum. Eventually
 * polls every wait, because both programs start up asynchronously.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using PHP.Library.Data;
using Xunit;

/// <summary>The 002 program and the 001 page, started as a user starts them.</summary>
public sealed class ProgramRunTests
{
    /// <summary>
    /// Walks up from the test binaries until a folder holds Parts.slnx; with no such ancestor the
    /// path becomes null and Path.Combine throws.
    /// </summary>
    static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

    static string FindRoot(string folder) => File.Exists(Path.Combine(folder, "Parts.slnx")) ? folder : FindRoot(Path.GetDirectoryName(folder));

    static Process Start(string file, string arguments, string display = null)
    {
        var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        // DISPLAY is set only when given, so the X tools and the program draw on the test screen.
        if (display != null) start.EnvironmentVariables["DISPLAY"] = display;
        return Process.Start(start);
    }

    static string Run(string file, string arguments, string display = null)
    {
        using (Process process = Start(file, arguments, display))
        {
            // Reading to the end before waiting keeps a full output pipe from blocking the child.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    static T Eventually<T>(Func<T> attempt, Func<T, bool> done)
    {
        T value = attempt();
        // Up to 240 retries 500 ms apart; the last value is returned even if not done, so callers
        // assert on it.
        for (int i = 0; i < 240 && !done(value); i++)
        {
            Thread.Sleep(500);
            value = attempt();
        }
        return value;
    }

    [Fact]
    public void ProgramShowsNoticeThenConnectsOnLoad()
    {
        const string display = ":97";
        Process screen = Start("Xvfb", display + " -screen 0 1024x768x24 -nolisten tcp");
        // xdotool prints the geometry only once Xvfb accepts connections.
        Eventually(() => Run("xdotool", "getdisplaygeometry", display), size => size != "");
        Process program = Start("mono", Path.Combine(Root, "002_freshPHP", "bin", "Debug", "net48", "freshPHP.exe"), display);
        try
        {
            // The message box (with its OK button) is centred on the screen; Ctrl+C copies its text.
            Eventually(() => Run("xdotool", "search --onlyvisible --name ^OK$", display), found => found != "" || program.HasExited);
            string notice = Eventually(() =>
            {
                // 512 384 is the centre of the 1024x768 screen Xvfb was started with.
                Run("xdotool", "mousemove 0 0 mousemove 512 384 key ctrl+c", display);
                return Run("xclip", "-o -selection clipboard", display);
            }, text => text.Contains("About to start"));
            Assert.Contains("About to start connection to db-server.example", notice);
            Run("xdotool", "key Return", display);

            // The program's own connection, found by its port, as the server lists it.
            string port = Eventually(() => Regex.Match(Run("ss", "-Htnp dst 127.0.0.1:3306"), @"127\.0\.0\.1:(\d+)\s+127\.0\.0\.1:3306\s+users:\(\(""mono"",pid=" + program.Id + ",").Groups[1].Value,
                found => found != "");
            Assert.NotEqual("", port);
            // Each client's Host is address:port, so localhost plus the port from ss names only
            // this program's session.
            var processes = MySql.ListProcesses(MySql.Connect());
            var hosts = Enumerable.Range(0, MySql.GetRowCount(processes)).Select(i => (string)MySql.GetField(processes, i, "Host"));
            Assert.Contains("localhost:" + port, hosts);
            Assert.Contains("Form1", Run("xdotool", "search --onlyvisible --name ^Form1$ getwindowname", display));
        }
        finally
        {
            if (!program.HasExited) program.Kill();
            screen.Kill();
        }
    }

    [Fact]
    public void PageGreetsThenAddsTwoNumbers()
    {
        // Takes the first folder matching 001_*.
        Process server = Start("bash", Path.Combine(Directory.GetDirectories(Root, "001_*")[0], "serve.sh"));
        try
        {
            var web = new WebClient();
            // A refused connection yields "", so polling continues until the server answers.
            string page = Eventually(() => { try { return web.DownloadString("http://127.0.0.1:8001/"); } catch (WebException) { return ""; } },
                text => text != "");
            Assert.StartsWith("Hello from PHP!", page);

            // The hidden fields are HTML-decoded so they post back exactly as the page issued
            // them.
            string Hidden(string name) => WebUtility.HtmlDecode(Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value);
            var form = new NameValueCollection
            {
                { "__VIEWSTATE", Hidden("__VIEWSTATE") }, { "__EVENTVALIDATION", Hidden("__EVENTVALIDATION") },
                { "txtNum1", "3" }, { "txtNum2", "4" }, { "btnAdd", "=" },
            };
            // btnAdd names the clicked button; 3 plus 4 should put 7 in txtRes.
            string answer = System.Text.Encoding.UTF8.GetString(web.UploadValues("http://127.0.0.1:8001/WebForm1.aspx", form));
            Assert.Matches("<input [^>]*value=\"7\" name=\"txtRes\"", answer);
        }
        finally
        {
            // TERM first lets the script stop its server; Kill follows after 10 seconds.
            Run("kill", "-TERM " + server.Id);
            if (!server.WaitForExit(10000)) server.Kill();
        }
    }
}
