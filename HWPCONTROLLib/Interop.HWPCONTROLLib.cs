/*
 * Declares the COM interop surface for an ActiveX control's events: a dispatch-only event
 * interface and one delegate per event, so .NET code can handle NotifyMessage, left-button-down
 * and scroll callbacks. Each delegate's parameters match its interface method exactly, and the
 * DispId values 1 to 3 tie each method to the event the control raises through IDispatch.
 */
namespace HWPCONTROLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Delegates

    [ComVisible(false)]
    public delegate void _DHwpCtrlEvents_NotifyMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string Msg, int WParam, int LParam);

    [ComVisible(false)]
    public delegate void _DHwpCtrlEvents_OnMouseLButtonDownEventHandler(int x, int y);

    /// <summary>
    /// The two int values are passed through unchanged from the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHwpCtrlEvents_OnScrollEventHandler(int WParam, int LParam);

    // Interfaces

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("402995CB-FF79-4467-B7D1-4FFA32592B21")]
    public interface _DHwpCtrlEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a failing HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void NotifyMessage([MarshalAs(UnmanagedType.BStr), In] string Msg, [In] int WParam, [In] int LParam);

        /// <summary>
        /// DispIds must match the control's type library, or an event reaches the wrong handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMouseLButtonDown([In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnScroll([In] int WParam, [In] int LParam);
    }
}
