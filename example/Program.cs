// Uses the library as a caller does: Example.exe SCRIPT OUT FILE...
using System;
using System.IO;
using HostStandIn;
using NavisworksIntegratedAPI19;

static class Program
{
    static string Position(object pos) => string.Join(" ", (double[])pos);

    static void Main(string[] args)
    {
        // Must run before any class below is created, since creating one asks the factory
        // registered here for its object.
        Host.Register();
        var utility = new nwUtilityObjectClass();
        Console.WriteLine($"GetEnum: a {utility.GetEnum("a")}, b {utility.GetEnum("b")}");
        Console.WriteLine("ObjectFactory: " + utility.ObjectFactory((nwEUtilObjType)1));
        var parser = new nwScriptParserClass();
        parser.CreateEngine("JScript");
        parser.AddObject("console", Console.Out);
        parser.LoadScript(File.ReadAllText(args[0]));
        parser.Run();
        var control = new nwVerIndependentControlClass();
        // args[2] is opened first and each later file appended in order; the result is then saved
        // to args[1].
        control.SyncOpenFile(args[2]);
        for (int i = 3; i < args.Length; i++)
            control.AppendFile(args[i]);
        control.SaveFile(args[1]);
        var fragment = control.PickPixel(5, 5, 2, 0, out object pos1, out object pos2, out object pos3);
        Console.WriteLine($"PickPixel: {fragment} at {Position(pos1)}, from {Position(pos2)} to {Position(pos3)}");
        Console.WriteLine("AnimationCommand: " + control.AnimationCommand((nwEAnimationCmd)2));
        Console.WriteLine("Xtension: " + control.Xtension(42));
    }
}
