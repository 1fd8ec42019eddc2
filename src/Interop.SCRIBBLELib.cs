using System;
using System.Runtime.InteropServices;

namespace SCRIBBLELib
{
    /// <summary>
    /// Dispatch-only source interface: events arrive through IDispatch::Invoke keyed by DispId, so
    /// each DispId must match the component's type library or the event is never delivered to this
    /// method.
    /// </summary>
    [Guid("C9460282-3EED-11D0-A647-00A0C91EF7B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DImageViewerEvents
    {
        /// <summary>
        /// Negative DispIds are the standard OLE stock event identifiers, shared by all ActiveX
        /// controls for click, mouse and key events.
        /// </summary>
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DblClick();
        [DispId(-606)]
        void MouseMove(
            short Button, 
            short Shift, 
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-605)]
        void MouseDown(
            short Button, 
            short Shift, 
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607)]
        void MouseUp(
            short Button, 
            short Shift, 
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// KeyCode is passed by reference so a handler can change it, or set it to zero, and the
        /// control sees the new value after the call returns.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        /// <summary>
        /// Custom events use the positive DispIds 1 to 3.
        /// </summary>
        [DispId(1)]
        void SelectionRectDrawn(int iLeft, int iTop, int iWidth, int iHeight);
        [DispId(2)]
        void OCRRecognized(bool bSuccess);
        [DispId(3)]
        void LoadImageFromURLCompleted();
    }

    /// <summary>
    /// These delegates mirror the interface signatures one for one, including ref parameters;
    /// ComVisible(false) keeps them out of any exported type library.
    /// </summary>
    [ComVisible(false)]public delegate void _DImageViewerEvents_ClickEventHandler();
    [ComVisible(false)]public delegate void _DImageViewerEvents_DblClickEventHandler();
    [ComVisible(false)]public delegate void _DImageViewerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]public delegate void _DImageViewerEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]public delegate void _DImageViewerEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]public delegate void _DImageViewerEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    [ComVisible(false)]public delegate void _DImageViewerEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    [ComVisible(false)]public delegate void _DImageViewerEvents_KeyPressEventHandler(ref short KeyAscii);
    [ComVisible(false)]public delegate void _DImageViewerEvents_SelectionRectDrawnEventHandler(int iLeft, int iTop, int iWidth, int iHeight);
    [ComVisible(false)]public delegate void _DImageViewerEvents_OCRRecognizedEventHandler(bool bSuccess);
    [ComVisible(false)]public delegate void _DImageViewerEvents_LoadImageFromURLCompletedEventHandler();
}
