/*
 * Attaches console handlers to an event sink, fires three events through ImageViewer.Fire, and
 * prints what the key handler returned.
 */
using System;
using SCRIBBLELib;
using Stubs;

var sink = new _DImageViewerEvents_SinkHelper
{
    m_SelectionRectDrawnDelegate = (l, t, w, h) => Console.WriteLine($"Selection drawn at {l},{t}, {w}x{h}"),
    m_OCRRecognizedDelegate = ok => Console.WriteLine($"OCR recognized: {ok}"),
    m_KeyDownDelegate = (ref short key, short shift) => { if (key == 27) key = 0; },
};
ImageViewer.Fire(sink, 1, 10, 20, 300, 200);
ImageViewer.Fire(sink, 2, true);
// The KeyDown handler zeroes key 27, so element 0 prints 0.
Console.WriteLine($"Escape pressed; the control sees key {ImageViewer.Fire(sink, -602, (short)27, (short)0)[0]}");
