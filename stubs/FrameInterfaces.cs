// Stand-in for the frame's type libraries (XDeskFrameLib2, MotionDeskDefinitionsLib), which can't
// be had here: the interfaces a frame component implements, with the scene editor's signatures.
using System.Runtime.InteropServices;

namespace torneTec.XDeskFrameLib2
{
    [ComImport()]
    [Guid("B49D1CB1-E30C-449E-9180-27C1A1C0AD2B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComponentInitialize
    {
        void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object punkOwner, [In, MarshalAs(UnmanagedType.Struct)] object varReserved) ;
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetResourcePath([In, Optional, MarshalAs(UnmanagedType.Struct)] object varProduct, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varLocale) ;
        void ConnectToOtherComponents() ;
        void InsertGUIElements() ;
        void StartupCompleted() ;
    }

    [ComImport()]
    [Guid("5289A1FF-6B0A-43E7-8CC3-267DDD9CEC4A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComponentFinalize
    {
        void ShutDownRequest(out sbyte pbIsPossible) ;
        void StartShutdown(out sbyte pbStopShutdown) ;
        void RemoveNonPersistentGUIElements() ;
        void RemoveGUIElements() ;
        void RemoveComponentConnections() ;
        void Disconnect() ;
    }
}

namespace torneTec.MotionDeskDefinitionsLib
{
    [ComImport()]
    [Guid("5DA4092F-17BC-4FFD-8C87-D9E8D2C6C6B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayHelp
    {
        void DisplayHelp(int contextID) ;
    }
}
