/*
 * Checks the scene editor's startup order, owner hand-over, resource paths, shutdown answer and
 * help call, using the static call log and owner field of SceneEditorServer. xUnit builds a new
 * instance for each test, so the constructor resets that shared state before creating the editor.
 */
using torneTec.SceneEditorCOM;using Xunit;

public class SceneEditorTests
{
    private readonly SceneEditorCOMClass editor ;

    public SceneEditorTests()
    {
        SceneEditorServer.Register() ;
        SceneEditorServer.Calls.Clear() ;
        SceneEditorServer.Owner = null ;
        editor = (SceneEditorCOMClass)new SceneEditorCOM() ;
    }

    [Fact]
    public void StartupHandsOnTheOwnerAndCallsInOrder()
    {
        object owner = new object() ;
        editor.Connect(owner, null) ;
        editor.ConnectToOtherComponents() ;
        editor.InsertGUIElements() ;
        editor.StartupCompleted() ;
        Assert.Same(owner, SceneEditorServer.Owner) ;
        Assert.Equal("Studio/de", editor.GetResourcePath("Studio", "de")) ;
        // With the locale left out, the server falls back to "en", which gives "Studio/en".
        Assert.Equal("Studio/en", editor.GetResourcePath("Studio")) ;
        Assert.Equal(new[] { "Connect", "ConnectToOtherComponents", "InsertGUIElements", "StartupCompleted",
            "GetResourcePath", "GetResourcePath" }, SceneEditorServer.Calls) ;
    }

    [Fact]
    public void ShutdownIsPossibleOnlyWhileConnected()
    {
        sbyte possible ;
        editor.ShutDownRequest(out possible) ;
        // Before Connect the owner is null, so the answer is 0.
        Assert.Equal(0, possible) ;
        editor.Connect(new object(), null) ;
        editor.ShutDownRequest(out possible) ;
        Assert.Equal(1, possible) ;
        editor.Disconnect() ;
        Assert.Null(SceneEditorServer.Owner) ;
    }

    [Fact]
    public void HelpArrivesWithItsContext()
    {
        editor.DisplayHelp(42) ;
        Assert.Equal(new[] { "DisplayHelp 42" }, SceneEditorServer.Calls) ;
    }
}
