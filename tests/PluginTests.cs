/*
 * Checks that a connection result given to each plug-in part's event sink comes out of the
 * plug-in's connectProcessed, with the plug-in as sender. Every part's assembly defines the same
 * NxControl.NxControl name, so extern aliases tell them apart. Create pairs each plug-in with the
 * multicaster of its wrapper library, and the tests call that multicaster directly, as the control
 * would.
 */
extern alias P002;
extern alias P003;
extern alias P004;
extern alias P005;
extern alias P006;
extern alias P009;
using System;
using System.Collections.Generic;
using NxInterface;
using Xunit;

public class PluginTests
{
    // Creates the plug-in of a part and the wrapper's event sink for it, which the control calls.
    static IPlugin Create(string part, out Action<int, string> control)
    {
        // Any part not listed, not only "009", falls to the default and gets the P009 plug-in with
        // the JalraLor multicaster.
        switch (part)
        {
            // The delegate is bound to this multicaster instance, so invoking control is the same
            // as the control calling connectionProcessed on it.
            case "002": { var p = new P002::NxControl.NxControl(); control = ((Interop.FenleLia.IAxZalteRiaEvents)new AxInterop.FenleLia.AxAxZalteRiaEventMulticaster(p)).connectionProcessed; return p; }
            case "003": { var p = new P003::NxControl.NxControl(); control = ((Interop.FenleLia.IAxZalteRiaEvents)new AxInterop.FenleLia.AxAxZalteRiaEventMulticaster(p)).connectionProcessed; return p; }
            case "004": { var p = new P004::NxControl.NxControl(); control = ((Interop.BrineVel.IAxZalteRiaEvents)new AxInterop.BrineVel.AxAxZalteRiaEventMulticaster(p)).connectionProcessed; return p; }
            case "005": { var p = new P005::NxControl.NxControl(); control = ((Interop.FenleLia.IAxZalteRiaEvents)new AxInterop.FenleLia.AxAxZalteRiaEventMulticaster(p)).connectionProcessed; return p; }
            case "006": { var p = new P006::NxControl.NxControl(); control = ((Interop.FenleLia.IAxZalteRiaEvents)new AxInterop.FenleLia.AxAxZalteRiaEventMulticaster(p)).connectionProcessed; return p; }
            default: { var p = new P009::NxControl.NxControl(); control = ((Interop.JalraLor.IAxZalteRiaEvents)new AxInterop.JalraLor.AxAxZalteRiaEventMulticaster(p)).connectionProcessed; return p; }
        }
    }

    /// <summary>
    /// Each row is one argument array for MemberData, which gives six runs of each theory.
    /// </summary>
    public static IEnumerable<object[]> Parts()
    {
        foreach (string part in new[] { "002", "003", "004", "005", "006", "009" })
            yield return new object[] { part };
    }

    [Theory, MemberData(nameof(Parts))]
    public void RelaysEachConnectionResultWithThePluginAsSender(string part)
    {
        Action<int, string> control;
        IPlugin plugin = Create(part, out control);
        var results = new List<string>();
        // If the sender is not the plug-in itself, the assertion fails inside the handler and the
        // failure passes out through the control call.
        plugin.connectProcessed += (sender, e) => { Assert.Same(plugin, sender); results.Add(e.p_status + " " + e.p_message); };

        control(-3, "camera offline");

        Assert.Equal(new[] { "-3 camera offline" }, results);
    }

    [Theory, MemberData(nameof(Parts))]
    public void RemovedHandlerGetsNoMoreResultsAndNoHandlerDropsThem(string part)
    {
        Action<int, string> control;
        IPlugin plugin = Create(part, out control);
        int removed = 0, kept = 0;
        ConnectionProcessedEventHandler toRemove = (sender, e) => removed++;
        ConnectionProcessedEventHandler toKeep = (sender, e) => kept++;
        plugin.connectProcessed += toRemove;
        plugin.connectProcessed += toKeep;

        control(0, "connected");
        plugin.connectProcessed -= toRemove;
        // Trace: the first call makes removed 1 and kept 1; once toRemove is gone, this call
        // raises only kept, to 2.
        control(1, "again");

        Assert.Equal(1, removed);
        Assert.Equal(2, kept);
        plugin.connectProcessed -= toKeep;
        // With no handler left, the result must be dropped without throwing, and kept stays 2.
        control(2, "dropped");
        Assert.Equal(2, kept);
    }
}
