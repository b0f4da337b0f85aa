// Stands in for the application that loads the plug-in, and for the viewer control, which is a COM
// control that Mono can't run: each line "STATUS MESSAGE" on standard input is handed to the
// plug-in's event sink as the control would hand a connection result.
using System;
using System.Linq;
using System.Reflection;
using NxInterface;

class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Assembly assembly = Assembly.LoadFrom(args[0]);
        Type pluginType = assembly.GetTypes().First(t => typeof(IPlugin).IsAssignableFrom(t) && !t.IsAbstract);
        IPlugin plugin = (IPlugin)Activator.CreateInstance(pluginType);
        plugin.connectProcessed += (sender, e) => Console.WriteLine("{0} {1} {2}", sender.GetType().Name, e.p_status, e.p_message);

        Type wrapper = pluginType;
        while (wrapper.Name != "AxAxZalteRia")
            wrapper = wrapper.BaseType;
        object sink = Activator.CreateInstance(wrapper.Assembly.GetType(wrapper.Namespace + ".AxAxZalteRiaEventMulticaster"), plugin);
        MethodInfo connectionProcessed = sink.GetType().GetMethod("connectionProcessed");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Split(new[] { ' ' }, 2);
            connectionProcessed.Invoke(sink, new object[] { int.Parse(parts[0]), parts.Length > 1 ? parts[1] : null });
        }
    }
}
