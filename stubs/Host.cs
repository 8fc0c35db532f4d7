// Plain stand-in for the host CAD program's COM server: Register hands libole32.so a factory of the four classes.
namespace HostStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Jint;
    using Jint.Runtime;
    using NavisworksIntegratedAPI19;

    public static class Host
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int Factory(ref Guid clsid, out IntPtr unknown);

        static Factory factory = Create;

        [DllImport("ole32")]
        static extern void RegisterClassFactory(Factory factory);

        // Called once, as installing the host does on Windows.
        public static void Register() => RegisterClassFactory(factory);

        static int Create(ref Guid clsid, out IntPtr unknown)
        {
            object made = clsid == typeof(nwUtilityObjectClass).GUID ? new UtilityObject()
                : clsid == typeof(nwScriptParserClass).GUID || clsid == typeof(nwVerIndependentScriptParserClass).GUID ? new ScriptParser()
                : clsid == typeof(nwVerIndependentControlClass).GUID ? (object)new Control() : null;
            unknown = made == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(made);
            return made == null ? unchecked((int)0x80040154) : 0;
        }
    }

    class UtilityObject : InwUtilityObject
    {
        readonly List<string> names = new List<string>();

        public object ObjectFactory(nwEUtilObjType eType, object ovReserved1, object ovReserved2) => new Named(eType);

        public int GetEnum(string sName)
        {
            if (string.IsNullOrEmpty(sName))
                throw new ArgumentException("No name given", nameof(sName));
            if (!names.Contains(sName))
                names.Add(sName);
            return names.IndexOf(sName);
        }
    }

    class ScriptParser : InwScriptParser
    {
        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        Engine engine;
        string script;

        public void CreateEngine(string engine_name)
        {
            if (engine_name != "JScript")
                throw new COMException("No engine " + engine_name, unchecked((int)0x80040154));
            engine = new Engine(o => o.CancellationToken(cancel.Token));
        }

        public void LoadScript(string script) => this.script = script;

        public void Run()
        {
            try
            {
                engine.Execute(script);
            }
            catch (ExecutionCanceledException)
            {
            }
        }

        public void Stop() => cancel.Cancel();

        public void AddObject(string sName, object pIunk) => engine.SetValue(sName, pIunk);

        public void ThreadSafeKill() => cancel.Cancel();

        public object GetScriptDispatch(string sName) => engine.GetValue(sName).ToObject();
    }

    class Control : InwControl5
    {
        readonly List<string> model = new List<string>();
        string last;

        void Load(string file_name, object file_type, bool replace)
        {
            if (!File.Exists(file_name))
                throw new FileNotFoundException("No file", file_name);
            if (replace)
                model.Clear();
            model.Add(file_type == null ? file_name : file_name + "\t" + (int)file_type);
            last = file_name;
        }

        public object Xtension(object vIn) => vIn;

        public InwOaFragment PickPixel(int x, int y, int width, nwEPickFlags Flags, out object pos1, out object pos2, out object pos3)
        {
            double half = width / 2.0;
            bool hit = model.Count > 0;
            pos1 = hit ? new double[] { x, y, 0 } : null;
            pos2 = hit ? new double[] { x - half, y - half, 0 } : null;
            pos3 = hit ? new double[] { x + half, y + half, 0 } : null;
            return hit ? new Named(last) : null;
        }

        public nwEAnimCmdFlags AnimationCommand(nwEAnimationCmd cmd) => (nwEAnimCmdFlags)(1 << (int)cmd);

        public void SaveFile(string file_name) => File.WriteAllLines(file_name, model);

        public void AppendFile(string file_name) => Load(file_name, null, false);

        public void SyncOpenFile(string file_name) => Load(file_name, null, true);

        public void SyncAppendFile(string file_name) => Load(file_name, null, false);

        public void OpenFile_As(string file_name, nwEFileAsType file_type) => Load(file_name, file_type, true);

        public void SyncOpenFile_As(string file_name, nwEFileAsType file_type) => Load(file_name, file_type, true);

        public void AppendFile_As(string file_name, nwEFileAsType file_type) => Load(file_name, file_type, false);

        public void SyncAppendFile_As(string file_name, nwEFileAsType file_type) => Load(file_name, file_type, false);

        public void SaveFile_As(string file_name, nwEFileAsType file_type) => File.WriteAllLines(file_name, model.Prepend(((int)file_type).ToString()));
    }

    // What ObjectFactory makes and PickPixel finds: it tells its kind or file.
    class Named : InwOaFragment
    {
        readonly object name;

        public Named(object name) => this.name = name;

        public override string ToString() => name.ToString();
    }
}
