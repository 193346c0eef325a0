/*
 * Declares managed bindings for a COM scene editor component whose members all run outside managed
 * code, together with the event plumbing for its outgoing interface. The event provider holds its
 * connection-point container weakly. Init looks up the connection point by interface ID and starts
 * an empty list of sink helpers. Dispose unadvises each listed helper by its cookie and then
 * releases the connection point, so Init must run first for Dispose to do anything.
 */
using System;using System.Runtime.InteropServices;using System.Runtime.CompilerServices;

[assembly: System.Runtime.InteropServices.TypeLibVersionAttribute(1, 0)]
namespace torneTec.SceneEditorCOM
{
    /// <summary>
    /// Every member below is extern with InternalCall and has no managed body. ComSourceInterfaces
    /// takes a null-separated list of event interface names, which here ends in two nulls.
    /// </summary>
    [ComImport()]
    [Guid("93DCDD1C-B19A-4FFD-AC18-DC8B65642FB5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("torneTec.SceneEditorCOM._SceneEditorCOMEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SceneEditorCOMClass : ISceneEditorCOM, SceneEditorCOM, _SceneEditorCOMEvents_Event,
        torneTec.XDeskFrameLib2.IComponentInitialize, torneTec.XDeskFrameLib2.IComponentFinalize,
        torneTec.MotionDeskDefinitionsLib.IDisplayHelp
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and punkOwner
        /// travels as a bare IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object punkOwner, [In, MarshalAs(UnmanagedType.Struct)] object varReserved) ;
        /// <summary>
        /// Both optional arguments travel as VARIANTs, and the BSTR result is converted to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetResourcePath([In, Optional, MarshalAs(UnmanagedType.Struct)] object varProduct, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varLocale) ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToOtherComponents() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGUIElements() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupCompleted() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShutDownRequest(out sbyte pbIsPossible) ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartShutdown(out sbyte pbStopShutdown) ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveNonPersistentGUIElements() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGUIElements() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveComponentConnections() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect() ;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayHelp(int contextID) ;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _SceneEditorCOMEvents_SinkHelper : _SceneEditorCOMEvents
    {
        /// <summary>
        /// Holds the cookie a connection point returns when advising. Dispose passes it to
        /// Unadvise, and it stays zero until set.
        /// </summary>
        public int m_dwCookie;
        
        internal _SceneEditorCOMEvents_SinkHelper() 
        {
            m_dwCookie = 0 ;
        }
    }

    internal sealed class _SceneEditorCOMEvents_EventProvider : _SceneEditorCOMEvents_Event, IDisposable
    {
        /// <summary>
        /// The weak reference keeps the provider from holding the COM object alive. If the target
        /// has been collected, Target is null and Init's call on it throws.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer = null ;
        /// <summary>
        /// The list stays null until Init creates it, and Dispose walks it to unadvise.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null ;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint = null;

        /// <summary>
        /// Calling Init again would replace the connection point and start a fresh list, which
        /// drops any helpers tracked so far.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint aConnectionPoint = null ;
            System.Guid aGUID = new System.Guid(new byte[] 
                { 
                    0x7e,
                    0x94,
                    0xa7,
                    0xec,
                    0x5,
                    0x7f,
                    0xe6,
                    0x4c,
                    0xa1,
                    0x86,
                    0x2,
                    0xae,
                    0xb,
                    0x7c,
                    0x73,
                    0x8d
                });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                m_wkConnectionPointContainer.Target).FindConnectionPoint
                (ref aGUID, out aConnectionPoint); 

            // Kept so Dispose can unadvise sinks and release this reference.
            m_ConnectionPoint = aConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        } 
    
        public _SceneEditorCOMEvents_EventProvider(object objCPCBase) 
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            m_wkConnectionPointContainer = new System.WeakReference
                ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objCPCBase, false);
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point, then suppresses finalization.
        /// </summary>
        public void Dispose() 
        {
            // Without Init the connection point is null, so Dispose only suppresses finalization.
            if (m_ConnectionPoint != null)
            {
                foreach (_SceneEditorCOMEvents_SinkHelper aSinkHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                // Clearing the field makes a second Dispose skip the unadvise and release steps.
                m_ConnectionPoint = null;
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
