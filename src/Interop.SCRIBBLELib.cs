/*
 * Declares the dispatch event interface of an image viewer control, one delegate type per event,
 * and a sink class that implements the interface by forwarding to those delegates. The control
 * raises an event by calling into the sink through IDispatch with a DispId. The sink looks up the
 * matching delegate field and invokes it with the arguments unchanged. Delegates must be assigned
 * before events arrive, because an event whose field is still null is dropped.
 */
using System;
using System.Runtime.InteropServices;

namespace SCRIBBLELib
{
    /// <summary>
    /// Because the interface is IDispatch-only, calls are matched to members by DispId rather than
    /// by declaration order, so each DispId here must match what the control raises.
    /// </summary>
    [Guid("C9460282-3EED-11D0-A647-00A0C91EF7B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DImageViewerEvents
    {
        /// <summary>
        /// The negative DispIds from -600 to -607 are the standard OLE stock-event identifiers, so
        /// these events carry the usual stock signatures.
        /// </summary>
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DblClick();
        /// <summary>
        /// Coordinates are in pixels, per the OLE alias. In the stock mouse events, Button and
        /// Shift are bit masks, so several buttons or modifier keys can be set at once.
        /// </summary>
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
        /// KeyCode is by reference, so a handler can change or zero the key, and the control sees
        /// the new value after the call returns.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        /// <summary>
        /// DispIds 1 to 3 are the control's own events, outside the range reserved for stock
        /// events.
        /// </summary>
        [DispId(1)]
        void SelectionRectDrawn(int iLeft, int iTop, int iWidth, int iHeight);
        [DispId(2)]
        void OCRRecognized(bool bSuccess);
        [DispId(3)]
        void LoadImageFromURLCompleted();
    }

    /// <summary>
    /// Each delegate repeats its interface method's signature exactly, so the sink can forward
    /// arguments without conversion. ComVisible(false) keeps these types out of the COM view.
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

    /// <summary>
    /// The sink a client hands to the control: each event arriving by DispId is passed on to the
    /// delegate in its m_ field when one is set, and ref parameters come back as the handler left them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DImageViewerEvents_SinkHelper : _DImageViewerEvents
    {
        /// <summary>
        /// Assigning null detaches a handler, and combining delegates attaches several to one
        /// event.
        /// </summary>
        public _DImageViewerEvents_ClickEventHandler m_ClickDelegate;
        public _DImageViewerEvents_DblClickEventHandler m_DblClickDelegate;
        public _DImageViewerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DImageViewerEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DImageViewerEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DImageViewerEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DImageViewerEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DImageViewerEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DImageViewerEvents_SelectionRectDrawnEventHandler m_SelectionRectDrawnDelegate;
        public _DImageViewerEvents_OCRRecognizedEventHandler m_OCRRecognizedDelegate;
        public _DImageViewerEvents_LoadImageFromURLCompletedEventHandler m_LoadImageFromURLCompletedDelegate;
        /// <summary>
        /// The null-conditional call skips an unassigned event instead of throwing
        /// NullReferenceException back into the control.
        /// </summary>
        public void Click() { m_ClickDelegate?.Invoke(); }
        public void DblClick() { m_DblClickDelegate?.Invoke(); }
        public void MouseMove(short Button, short Shift, int x, int y) { m_MouseMoveDelegate?.Invoke(Button, Shift, x, y); }
        public void MouseDown(short Button, short Shift, int x, int y) { m_MouseDownDelegate?.Invoke(Button, Shift, x, y); }
        public void MouseUp(short Button, short Shift, int x, int y) { m_MouseUpDelegate?.Invoke(Button, Shift, x, y); }
        /// <summary>
        /// The ref is handed straight through. With several handlers attached, each one sees the
        /// key as the previous handler left it.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) { m_KeyDownDelegate?.Invoke(ref KeyCode, Shift); }
        public void KeyUp(ref short KeyCode, short Shift) { m_KeyUpDelegate?.Invoke(ref KeyCode, Shift); }
        public void KeyPress(ref short KeyAscii) { m_KeyPressDelegate?.Invoke(ref KeyAscii); }
        /// <summary>
        /// The rectangle arrives as origin plus size. For example, iLeft 10 with iWidth 30 puts the
        /// right edge at 40, not 30.
        /// </summary>
        public void SelectionRectDrawn(int iLeft, int iTop, int iWidth, int iHeight) { m_SelectionRectDrawnDelegate?.Invoke(iLeft, iTop, iWidth, iHeight); }
        public void OCRRecognized(bool bSuccess) { m_OCRRecognizedDelegate?.Invoke(bSuccess); }
        public void LoadImageFromURLCompleted() { m_LoadImageFromURLCompletedDelegate?.Invoke(); }
    }
}
