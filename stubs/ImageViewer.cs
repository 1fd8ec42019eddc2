// Stands in for the ImageViewer ActiveX control, which needs COM: Fire does IDispatch::Invoke's part.
using System.Reflection;
using System.Runtime.InteropServices;
using SCRIBBLELib;

namespace Stubs
{
    public static class ImageViewer
    {
        public static object[] Fire(_DImageViewerEvents sink, int dispId, params object[] args)
        {
            foreach (var method in typeof(_DImageViewerEvents).GetMethods())
                if (method.GetCustomAttribute<DispIdAttribute>().Value == dispId)
                    method.Invoke(sink, args);
            return args;
        }
    }
}
