/*
 * Checks that each of the three wrapper libraries turns every IAxZalteRiaEvents call into exactly
 * one .NET event, in call order, with the wrapper as sender. Each test subscribes a recorder to
 * all six events, builds the library's multicaster from the wrapper and calls its interface
 * methods directly, as the control would. It then compares the log with Expected. The three tests
 * differ only in the namespaces they use.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class WrapperTests
{
    /// <summary>
    /// One entry per event in call order; "menu 3,-4" comes from the point x = 3, y = -4, and
    /// "connection 5 m" comes from status 5 with message "m".
    /// </summary>
    static readonly string[] Expected = { "destroyed", "name n", "title t", "icon i", "menu 3,-4", "connection 5 m" };

    // Records each event raised on the wrapper, after checking that the wrapper is its sender.
    static Action<object, string> Recorder(object wrapper, List<string> log)
    {
        // A failed Assert.Same throws inside the handler, and so out of the control call that
        // raised it.
        return (sender, entry) => { Assert.Same(wrapper, sender); log.Add(entry); };
    }

    [Fact]
    public void FenleLiaRaisesEachControlEventOnce()
    {
        var wrapper = new AxInterop.FenleLia.AxAxZalteRia();
        var log = new List<string>();
        var record = Recorder(wrapper, log);
        wrapper.destroyed_1 += (s, e) => record(s, "destroyed");
        wrapper.objectNameChanged += (s, e) => record(s, "name " + e.p_objectName);
        wrapper.windowTitleChanged += (s, e) => record(s, "title " + e.p_title);
        wrapper.windowIconTextChanged += (s, e) => record(s, "icon " + e.p_iconText);
        wrapper.customContextMenuRequested += (s, e) => record(s, "menu " + e.p_pos.x + "," + e.p_pos.y);
        wrapper.connectionProcessed += (s, e) => record(s, "connection " + e.p_status + " " + e.p_message);
        // The multicaster is typed as the interface, so the calls below go through the same
        // methods the control would call.
        Interop.FenleLia.IAxZalteRiaEvents control = new AxInterop.FenleLia.AxAxZalteRiaEventMulticaster(wrapper);

        // The calls run in the order of Expected, because Assert.Equal compares the log entry by
        // entry.
        control.destroyed_1();
        control.objectNameChanged("n");
        control.windowTitleChanged("t");
        control.windowIconTextChanged("i");
        control.customContextMenuRequested(new Interop.FenleLia.QPoint { x = 3, y = -4 });
        control.connectionProcessed(5, "m");

        // A missing, doubled or reordered event changes the log and fails this comparison.
        Assert.Equal(Expected, log);
    }

    [Fact]
    public void BrineVelRaisesEachControlEventOnce()
    {
        var wrapper = new AxInterop.BrineVel.AxAxZalteRia();
        var log = new List<string>();
        var record = Recorder(wrapper, log);
        wrapper.destroyed_1 += (s, e) => record(s, "destroyed");
        wrapper.objectNameChanged += (s, e) => record(s, "name " + e.p_objectName);
        wrapper.windowTitleChanged += (s, e) => record(s, "title " + e.p_title);
        wrapper.windowIconTextChanged += (s, e) => record(s, "icon " + e.p_iconText);
        wrapper.customContextMenuRequested += (s, e) => record(s, "menu " + e.p_pos.x + "," + e.p_pos.y);
        wrapper.connectionProcessed += (s, e) => record(s, "connection " + e.p_status + " " + e.p_message);
        // Same checks for the BrineVel library, whose interface and QPoint come from the
        // Interop.BrineVel namespace.
        Interop.BrineVel.IAxZalteRiaEvents control = new AxInterop.BrineVel.AxAxZalteRiaEventMulticaster(wrapper);

        control.destroyed_1();
        control.objectNameChanged("n");
        control.windowTitleChanged("t");
        control.windowIconTextChanged("i");
        control.customContextMenuRequested(new Interop.BrineVel.QPoint { x = 3, y = -4 });
        control.connectionProcessed(5, "m");

        Assert.Equal(Expected, log);
    }

    [Fact]
    public void JalraLorRaisesEachControlEventOnce()
    {
        var wrapper = new AxInterop.JalraLor.AxAxZalteRia();
        var log = new List<string>();
        var record = Recorder(wrapper, log);
        wrapper.destroyed_1 += (s, e) => record(s, "destroyed");
        wrapper.objectNameChanged += (s, e) => record(s, "name " + e.p_objectName);
        wrapper.windowTitleChanged += (s, e) => record(s, "title " + e.p_title);
        wrapper.windowIconTextChanged += (s, e) => record(s, "icon " + e.p_iconText);
        wrapper.customContextMenuRequested += (s, e) => record(s, "menu " + e.p_pos.x + "," + e.p_pos.y);
        wrapper.connectionProcessed += (s, e) => record(s, "connection " + e.p_status + " " + e.p_message);
        // Same checks for JalraLor, with its own interface and QPoint types.
        Interop.JalraLor.IAxZalteRiaEvents control = new AxInterop.JalraLor.AxAxZalteRiaEventMulticaster(wrapper);

        control.destroyed_1();
        control.objectNameChanged("n");
        control.windowTitleChanged("t");
        control.windowIconTextChanged("i");
        control.customContextMenuRequested(new Interop.JalraLor.QPoint { x = 3, y = -4 });
        control.connectionProcessed(5, "m");

        Assert.Equal(Expected, log);
    }
}
