using System;
using System.Linq;
using System.Reflection;

/// <summary>
/// Plays the game's part: creates AddictiveAds, prints each ad event that reaches the listener and
/// makes each call named on the command line, in order.
/// </summary>
public class Program {
    public static int Main(string[] args) {
        if (args.Length == 0) {
            Console.Error.WriteLine("usage: APP_ID [--no-listener] CALL... (a CALL is a method of AddictiveAds, or TestMode:true|false)");
            return 2;
        }
        IAddictiveListener listener = null;
        if (!args.Contains("--no-listener")) {
            listener = DispatchProxy.Create<IAddictiveListener, PrintingListener>();
        }
        AddictiveAds ads = new AddictiveAds(args[0], null, "AddictiveAds", listener);
        foreach (string call in args.Skip(1).Where(arg => arg != "--no-listener")) {
            string[] parts = call.Split(':');
            MethodInfo method = typeof(AddictiveAds).GetMethod(parts[0]);
            if (method == null) {
                Console.Error.WriteLine("unknown call: " + call);
                return 2;
            }
            method.Invoke(ads, parts.Length > 1 ? new object[] { bool.Parse(parts[1]) } : new object[0]);
        }
        return 0;
    }
}

public class PrintingListener : DispatchProxy {
    protected override object Invoke(MethodInfo method, object[] args) {
        Console.WriteLine("event " + method.Name);
        return null;
    }
}
