/*
 * Checks that ImageViewer.Fire routes each dispatch id to the matching sink delegate with its
 * arguments, and returns ref key arguments as the handler left them.
 */
using System.Collections.Generic;
using SCRIBBLELib;
using Stubs;
using Xunit;

public class SinkTests
{
    [Fact]
    public void EachEventReachesItsHandlerWithItsArguments()
    {
        var log = new List<string>();
        var sink = new _DImageViewerEvents_SinkHelper
        {
            m_ClickDelegate = () => log.Add("Click"),
            m_DblClickDelegate = () => log.Add("DblClick"),
            m_MouseMoveDelegate = (b, s, x, y) => log.Add($"MouseMove {b} {s} {x} {y}"),
            m_MouseDownDelegate = (b, s, x, y) => log.Add($"MouseDown {b} {s} {x} {y}"),
            m_MouseUpDelegate = (b, s, x, y) => log.Add($"MouseUp {b} {s} {x} {y}"),
            m_KeyDownDelegate = (ref short k, short s) => log.Add($"KeyDown {k} {s}"),
            m_KeyUpDelegate = (ref short k, short s) => log.Add($"KeyUp {k} {s}"),
            m_KeyPressDelegate = (ref short k) => log.Add($"KeyPress {k}"),
            m_SelectionRectDrawnDelegate = (l, t, w, h) => log.Add($"SelectionRectDrawn {l} {t} {w} {h}"),
            m_OCRRecognizedDelegate = ok => log.Add($"OCRRecognized {ok}"),
            m_LoadImageFromURLCompletedDelegate = () => log.Add("LoadImageFromURLCompleted"),
        };
        // Ids follow the log: -600 Click, -601 DblClick, -602 KeyDown, -603 KeyPress, -604 KeyUp,
        // -605 to -607 MouseDown, MouseMove, MouseUp; 1 to 3 are the custom events.
        ImageViewer.Fire(sink, -600);
        ImageViewer.Fire(sink, -601);
        // Mouse arguments go in as two shorts then two ints, in the delegate order b, s, x, y.
        ImageViewer.Fire(sink, -606, (short)1, (short)2, 3, 4);
        ImageViewer.Fire(sink, -605, (short)5, (short)6, 7, 8);
        ImageViewer.Fire(sink, -607, (short)9, (short)10, 11, 12);
        ImageViewer.Fire(sink, -602, (short)13, (short)14);
        ImageViewer.Fire(sink, -604, (short)15, (short)16);
        ImageViewer.Fire(sink, -603, (short)17);
        ImageViewer.Fire(sink, 1, 18, 19, 20, 21);
        ImageViewer.Fire(sink, 2, true);
        ImageViewer.Fire(sink, 3);
        // The expected list mirrors the firing order, so a swapped dispatch or argument fails
        // here.
        Assert.Equal(new[] { "Click", "DblClick", "MouseMove 1 2 3 4", "MouseDown 5 6 7 8", "MouseUp 9 10 11 12",
            "KeyDown 13 14", "KeyUp 15 16", "KeyPress 17", "SelectionRectDrawn 18 19 20 21", "OCRRecognized True",
            "LoadImageFromURLCompleted" }, log);
    }

    [Fact]
    public void KeyHandlerChangesTheKeyAndUnhandledKeyComesBackUnchanged()
    {
        var sink = new _DImageViewerEvents_SinkHelper { m_KeyDownDelegate = (ref short k, short s) => k = 0 };
        // Element 0 of the returned array holds the key after the handler ran, so 27 reads back as
        // 0.
        Assert.Equal((short)0, ImageViewer.Fire(sink, -602, (short)27, (short)0)[0]);
        // No KeyPress delegate is set, so 65 comes back unchanged.
        Assert.Equal((short)65, ImageViewer.Fire(sink, -603, (short)65)[0]);
    }
}
