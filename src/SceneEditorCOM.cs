/*
 * Declares the scene editor's COM interop types: the default interface, the IDispatch event source
 * interface, and the event interface tied to that source through ComEventInterface.
 */
using System.Runtime.InteropServices;

namespace torneTec.SceneEditorCOM
{
    [ComImport()]
    [Guid("06C78DC0-3FE7-4C10-B6FF-12A80CE6B0DF")]
    public interface ISceneEditorCOM
    {
    }

    /// <summary>
    /// This interface has the same GUID as ISceneEditorCOM. Because of its CoClass attribute, new
    /// SceneEditorCOM() creates a SceneEditorCOMClass.
    /// </summary>
    [ComImport()]
    [Guid("06C78DC0-3FE7-4C10-B6FF-12A80CE6B0DF")]
    [CoClass(typeof(SceneEditorCOMClass))]
    public interface SceneEditorCOM : ISceneEditorCOM, _SceneEditorCOMEvents_Event
    {
    }

    [ComImport()]
    [Guid("ECA7947E-7F05-4CE6-A186-02AE0B7C738D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SceneEditorCOMEvents
    {
    }

    [ComEventInterface(typeof(_SceneEditorCOMEvents), typeof(_SceneEditorCOMEvents_EventProvider))]
    public interface _SceneEditorCOMEvents_Event
    {
    }
}
