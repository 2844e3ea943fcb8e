using System;
using System.Collections.Generic;
using NorvoRa;
using Stubs;
using WelraVan;
using Xunit;

public class EventTests
{
    [Fact]
    public void OnError_reaches_every_handler_with_its_six_arguments()
    {
        var server = new ComServer();
        var errors = server.Events<__xnErrors_Event>();
        var got = new List<string>();
        errors.OnError += (n, d, s, f, c, l) => got.Add($"first {n} {d} {s} {f} {c} {l}");
        errors.OnError += (n, d, s, f, c, l) => got.Add($"second {n} {d} {s} {f} {c} {l}");

        foreach (var sink in server.Sinks<__xnErrors>())
            sink.OnError(53, "File not found", "frmMain", "app.chm", 7, 2);

        Assert.Equal(new[] { "first 53 File not found frmMain app.chm 7 2", "second 53 File not found frmMain app.chm 7 2" }, got);
    }

    [Fact]
    public void Dialog_events_reach_their_own_handler_only_and_ref_values_come_back()
    {
        var server = new ComServer();
        var dialogs = server.Events<__xnDialogs_Event>();
        var got = new List<string>();
        dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { got.Add($"WMCommand {hDlg} {wParam} {lParam}"); wParam = 11; lParam = 12; };
        dialogs.InitDialog += hDlg => got.Add($"InitDialog {hDlg}");
        dialogs.FileChange += hDlg => got.Add($"FileChange {hDlg}");
        dialogs.FolderChange += hDlg => got.Add($"FolderChange {hDlg}");
        dialogs.DialogOK += (ref bool bCancel) => { got.Add($"DialogOK {bCancel}"); bCancel = true; };
        dialogs.TypeChange += hDlg => got.Add($"TypeChange {hDlg}");
        dialogs.DialogClose += () => got.Add("DialogClose");

        int w = 1, l = 2;
        bool cancel = false;
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.WMCommand(9, ref w, ref l);
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.InitDialog(3);
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.FileChange(4);
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.FolderChange(5);
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.DialogOK(ref cancel);
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.TypeChange(6);
        foreach (var sink in server.Sinks<__xnDialogs>()) sink.DialogClose();

        Assert.Equal(new[] { "WMCommand 9 1 2", "InitDialog 3", "FileChange 4", "FolderChange 5", "DialogOK False", "TypeChange 6", "DialogClose" }, got);
        Assert.Equal((11, 12, true), (w, l, cancel));
    }

    [Fact]
    public void OnTimer_removing_one_of_two_handlers_unadvises_just_that_one()
    {
        var server = new ComServer();
        var timer = server.Events<__xnTimer_Event>();
        int first = 0, second = 0;
        __xnTimer_OnTimerEventHandler one = () => first++;
        timer.OnTimer += one;
        timer.OnTimer += () => second++;
        foreach (var sink in server.Sinks<__xnTimer>()) sink.OnTimer();

        timer.OnTimer -= one;
        timer.OnTimer -= () => { };
        foreach (var sink in server.Sinks<__xnTimer>()) sink.OnTimer();

        Assert.Equal((1, 2), (first, second));
        Assert.Single(server.Sinks<__xnTimer>());
    }

    [Fact]
    public void Dispose_unadvises_every_sink_and_a_later_handler_is_advised_afresh()
    {
        var server = new ComServer();
        var errors = server.Events<__xnErrors_Event>();
        var got = new List<int>();
        errors.OnError += (n, d, s, f, c, l) => got.Add(-n);
        errors.OnError += (n, d, s, f, c, l) => got.Add(-n);

        ((IDisposable)errors).Dispose();
        Assert.Empty(server.Sinks<__xnErrors>());

        errors.OnError += (n, d, s, f, c, l) => got.Add(n);
        foreach (var sink in server.Sinks<__xnErrors>())
            sink.OnError(5, "", "", "", 0, 0);
        Assert.Equal(new[] { 5 }, got);
    }
}
