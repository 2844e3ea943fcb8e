// A caller of the two interop assemblies: it subscribes to the xnErrors, xnDialogs and xnTimer
// events, and raises them at the sinks of a stand-in ComServer, as the COM servers would.
// Usage: dotnet run --project example -- [ErrNumber] [ErrDescription] [ErrSource]
using System;
using NorvoRa;
using Stubs;
using WelraVan;

int number = args.Length > 0 ? int.Parse(args[0]) : 5;
string description = args.Length > 1 ? args[1] : "Invalid procedure call or argument";
string source = args.Length > 2 ? args[2] : "Example";

var server = new ComServer();

var errors = server.Events<__xnErrors_Event>();
errors.OnError += (n, d, s, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"OnError: {n} \"{d}\" in {s}");

var dialogs = server.Events<__xnDialogs_Event>();
dialogs.DialogOK += (ref bool bCancel) =>
{
    Console.WriteLine("DialogOK: the handler cancels the dialog");
    bCancel = true;
};

var timer = server.Events<__xnTimer_Event>();
timer.OnTimer += () => Console.WriteLine("OnTimer");

foreach (var sink in server.Sinks<__xnErrors>())
    sink.OnError(number, description, source, "", 0, 0);

bool cancel = false;
foreach (var sink in server.Sinks<__xnDialogs>())
    sink.DialogOK(ref cancel);
Console.WriteLine($"DialogOK: bCancel came back {cancel}");

foreach (var sink in server.Sinks<__xnTimer>())
    sink.OnTimer();
