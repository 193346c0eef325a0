/*
 * Runs one scene editor through startup, a resource-path lookup, a help request and shutdown, in
 * the order a frame makes these calls. It then prints whether shutdown was allowed and the call
 * log the server kept.
 */
using System;using torneTec.SceneEditorCOM;

// Does the frame's part: creates the scene editor, starts it up, asks for help and shuts it down.
static class Program
{
    static void Main(string[] args)
    {
        SceneEditorServer.Register() ;
        SceneEditorCOMClass editor = (SceneEditorCOMClass)new SceneEditorCOM() ;
        editor.Connect(new object(), null) ;
        editor.ConnectToOtherComponents() ;
        editor.InsertGUIElements() ;
        editor.StartupCompleted() ;
        // args must hold at least three items or indexing throws, and args[2] must parse as an
        // int.
        Console.WriteLine("Resource path: " + editor.GetResourcePath(args[0], args[1])) ;
        editor.DisplayHelp(int.Parse(args[2])) ;
        sbyte possible, stop ;
        editor.ShutDownRequest(out possible) ;
        editor.StartShutdown(out stop) ;
        editor.RemoveNonPersistentGUIElements() ;
        editor.RemoveGUIElements() ;
        editor.RemoveComponentConnections() ;
        editor.Disconnect() ;
        // possible still holds the answer ShutDownRequest gave before Disconnect.
        Console.WriteLine("Shutdown possible: " + (possible != 0)) ;
        Console.WriteLine("Calls: " + string.Join(", ", SceneEditorServer.Calls)) ;
    }
}
