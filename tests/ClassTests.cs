using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using HostStandIn;
using NavisworksIntegratedAPI19;
using Xunit;

public class ClassTests
{
    /// <summary>
    /// Runs once, before any test here creates a class, which needs the registered factory.
    /// </summary>
    static ClassTests() => Host.Register();

    /// <summary>
    /// GetTempFileName creates the empty file, so every name passes the control's existence check.
    /// </summary>
    static string NewFile() => Path.GetTempFileName();

    [Fact]
    public void ObjectFactoryMakesTheKindAsked()
    {
        Assert.Equal("3", new nwUtilityObjectClass().ObjectFactory((nwEUtilObjType)3).ToString());
        Assert.Equal("5", new nwUtilityObject().ObjectFactory((nwEUtilObjType)5, 1, "x").ToString());
    }

    [Fact]
    public void GetEnumNumbersNamesInTheOrderFirstAsked()
    {
        var utility = new nwUtilityObjectClass();
        // Numbers follow first request: a gives 0, b 1, and a again its old 0.
        Assert.Equal(new[] { 0, 1, 0 }, new[] { utility.GetEnum("a"), utility.GetEnum("b"), utility.GetEnum("a") });
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ScriptCallsAnAddedObjectBack(bool verIndependent)
    {
        var log = new StringBuilder();
        var script = verIndependent ? new nwVerIndependentScriptParserClass() : (InwScriptParser)new nwScriptParserClass();
        script.CreateEngine("JScript");
        script.AddObject("log", log);
        script.LoadScript("log.Append('ran'); var made = { n: 1 };");
        script.Run();
        Assert.Equal("ran", log.ToString());
        Assert.Same(log, script.GetScriptDispatch("log"));
        Assert.NotNull(script.GetScriptDispatch("made"));
        Assert.Null(script.GetScriptDispatch("none"));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void RunningScriptEnds(bool kill)
    {
        var script = new nwScriptParserClass();
        script.CreateEngine("JScript");
        script.LoadScript("while (true) {}");
        var run = new Thread(script.Run);
        run.Start();
        // The pause lets the loop start; Join fails the test if cancelling leaves Run going after
        // five seconds.
        Thread.Sleep(200);
        if (kill)
            script.ThreadSafeKill();
        else
            script.Stop();
        Assert.True(run.Join(5000));
    }

    [Fact]
    public void OpensAppendsAndSavesFiles()
    {
        string a = NewFile(), b = NewFile(), saved = NewFile();
        var control = new nwVerIndependentControlClass();
        // This append is dropped: SyncOpenFile replaces the model.
        control.AppendFile(saved);
        control.SyncOpenFile(a);
        control.AppendFile(b);
        control.SyncAppendFile_As(a, (nwEFileAsType)2);
        control.SaveFile(saved);
        // An _As load adds its type after a tab, so a with 2 gives a\t2.
        Assert.Equal(new[] { a, b, a + "\t2" }, File.ReadAllLines(saved));
        control.OpenFile_As(b, (nwEFileAsType)1);
        control.SaveFile_As(saved, (nwEFileAsType)4);
        // SaveFile_As writes the type first; OpenFile_As left only b.
        Assert.Equal(new[] { "4", b + "\t1" }, File.ReadAllLines(saved));
    }

    [Fact]
    public void PickFindsTheLastFileAndThePickSquare()
    {
        string file = NewFile();
        nwVerIndependentControl control = new nwVerIndependentControl();
        control.SyncOpenFile(NewFile());
        control.AppendFile(file);
        var fragment = control.PickPixel(10, 20, 4, 0, out object pos1, out object pos2, out object pos3);
        Assert.Equal(file, fragment.ToString());
        Assert.Equal(new double[] { 10, 20, 0 }, pos1);
        // Width 4 gives half 2, so the square runs from (8,18) to (12,22).
        Assert.Equal(new double[] { 8, 18, 0 }, pos2);
        Assert.Equal(new double[] { 12, 22, 0 }, pos3);
    }

    /// <summary>
    /// Command 3 gives flag 1 &lt;&lt; 3 = 8.
    /// </summary>
    [Fact]
    public void AnimationCommandAnswersItsFlag() => Assert.Equal((nwEAnimCmdFlags)8, new nwVerIndependentControlClass().AnimationCommand((nwEAnimationCmd)3));

    [Fact]
    public void XtensionHandsItsArgumentBack() => Assert.Equal("in", new nwVerIndependentControlClass().Xtension("in"));

    [Fact]
    public void BadArgumentsFail()
    {
        Assert.Throws<ArgumentException>(() => new nwUtilityObjectClass().GetEnum(""));
        Assert.Equal(unchecked((int)0x80040154), Assert.Throws<COMException>(() => new nwScriptParserClass().CreateEngine("VBScript")).ErrorCode);
    }

    [Fact]
    public void ControlWithoutFileFailsAndKeepsItsModel()
    {
        string file = NewFile(), saved = NewFile();
        var control = new nwVerIndependentControlClass();
        Assert.Null(control.PickPixel(1, 1, 1, 0, out object pos1, out object pos2, out object pos3));
        Assert.Equal(new object[] { null, null, null }, new[] { pos1, pos2, pos3 });
        control.SyncOpenFile(file);
        // Failed loads, even a replacing one, leave the model holding file.
        Assert.Throws<FileNotFoundException>(() => control.SyncOpenFile_As(file + ".none", 0));
        Assert.Throws<FileNotFoundException>(() => control.AppendFile(file + ".none"));
        control.SaveFile(saved);
        Assert.Equal(new[] { file }, File.ReadAllLines(saved));
    }
}
