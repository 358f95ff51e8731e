#:project ../src/SwigTypes.csproj
// Does what a caller's P/Invoke layer does: wraps a native buffer and hands it to the C library's time().
using System;
using System.Runtime.InteropServices;
using OSGeo.GDAL;

IntPtr buffer = Marshal.AllocHGlobal(8);
try
{
    var wrapper = new SWIGTYPE_p_void(buffer, false, null);
    long returned = Native.time(SWIGTYPE_p_void.getCPtr(wrapper));
    Console.WriteLine($"time() returned {returned}, wrote {Marshal.ReadInt64(buffer)}");
    Console.WriteLine($"null wrapper: time() returned {Native.time(SWIGTYPE_p_void.getCPtr(null))}");
}
finally
{
    Marshal.FreeHGlobal(buffer);
}

static class Native
{
    [DllImport("libc")]
    public static extern long time(HandleRef t);
}
