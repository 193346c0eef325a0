// Stand-in for the registered scene editor server, part of the host program, which is not rebuilt
// here: it records the frame's calls and answers them plainly.
using System;using System.Collections.Generic;using System.Runtime.InteropServices;
using torneTec.XDeskFrameLib2;using torneTec.MotionDeskDefinitionsLib;

namespace torneTec.SceneEditorCOM
{
    public class SceneEditorServer : IComponentInitialize, IComponentFinalize, IDisplayHelp
    {
        public static readonly List<string> Calls = new List<string>() ;
        public static object Owner ;

        private delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr ppv) ;
        private static readonly Factory factory = Activate ;

        [DllImport("ole32")]
        private static extern void RegisterActivation(Factory factory) ;

        public static void Register()
        {
            RegisterActivation(factory) ;
        }

        private static int Activate(ref Guid clsid, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero ;
            if (clsid != new Guid("93DCDD1C-B19A-4FFD-AC18-DC8B65642FB5"))
                return unchecked((int)0x80040154) ;
            IntPtr unknown = Marshal.GetIUnknownForObject(new SceneEditorServer()) ;
            int hr = Marshal.QueryInterface(unknown, ref iid, out ppv) ;
            Marshal.Release(unknown) ;
            return hr ;
        }

        public void Connect(object punkOwner, object varReserved)
        {
            Calls.Add("Connect") ;
            Owner = punkOwner ;
        }

        public string GetResourcePath(object varProduct, object varLocale)
        {
            Calls.Add("GetResourcePath") ;
            return (varProduct as string ?? "SceneEditor") + "/" + (varLocale as string ?? "en") ;
        }

        public void ConnectToOtherComponents() { Calls.Add("ConnectToOtherComponents") ; }
        public void InsertGUIElements() { Calls.Add("InsertGUIElements") ; }
        public void StartupCompleted() { Calls.Add("StartupCompleted") ; }

        public void ShutDownRequest(out sbyte pbIsPossible)
        {
            Calls.Add("ShutDownRequest") ;
            pbIsPossible = (sbyte)(Owner != null ? 1 : 0) ;
        }

        public void StartShutdown(out sbyte pbStopShutdown)
        {
            Calls.Add("StartShutdown") ;
            pbStopShutdown = 0 ;
        }

        public void RemoveNonPersistentGUIElements() { Calls.Add("RemoveNonPersistentGUIElements") ; }
        public void RemoveGUIElements() { Calls.Add("RemoveGUIElements") ; }
        public void RemoveComponentConnections() { Calls.Add("RemoveComponentConnections") ; }

        public void Disconnect()
        {
            Calls.Add("Disconnect") ;
            Owner = null ;
        }

        public void DisplayHelp(int contextID) { Calls.Add("DisplayHelp " + contextID) ; }
    }
}
