/*
 * Plays the part of the program that opens the options dialog: it opens it for a new session and,
 * when it closes, prints the session's settings.
 */
using Newtonsoft.Json;
using Obsalin;
using System;

static class Program
{
    [STAThread]
    static void Main()
    {
        var session = new AppSession("example", "Example", new AppSettings());
        new FrmSdLoozapComSetting(session).ShowDialog();
        Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
    }
}
