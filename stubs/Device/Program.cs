// The device: starts the app's launcher activity (or the activity named on the command line),
// prints the screen, then runs one command a line from standard input and prints the screen again.
// Options: --set NAME=VALUE changes one of the app's Settings before it starts (e.g.
// --set Use_Agora_Library=true), --data DIR keeps the app's files in DIR.
using System;
using System.Linq;
using AndroidHost;

var options = args.ToList();
string activity = null;
for (var i = 0; i < options.Count; i++)
{
    if (options[i] == "--set")
    {
        var pair = options[++i].Split('=', 2);
        var field = typeof(BriteRio.Settings).GetField(pair[0]) ?? throw new ArgumentException("No setting " + pair[0]);
        field.SetValue(null, Convert.ChangeType(pair[1], field.FieldType));
    }
    else if (options[i] == "--data") Host.DataDir = options[++i];
    else activity = options[i];
}

Host.App = typeof(BriteRio.Settings).Assembly;
Host.Launch(activity);
Host.Settle();
Console.Write(Shell.Screen());
Console.WriteLine("> " + Shell.Help);
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    var error = Shell.Run(line);
    if (error != null) Console.WriteLine(error);
    Console.Write(Shell.Screen());
}
