/*
 * Wraps native pointers of five otherwise unmodelled types in small opaque classes, each storing a
 * HandleRef and handing it back through its static getCPtr. No class reads, copies or frees the
 * memory behind its pointer. Callers build a wrapper from a raw IntPtr, then pass getCPtr's result
 * to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.GDAL {
public class SWIGTYPE_p_GDALSubdatasetInfo
{
    private HandleRef swigCPtr;

    /// <summary>
    /// futureUse and parent are ignored; using this as the HandleRef wrapper keeps the object
    /// reachable until a platform call taking the handle returns.
    /// </summary>
    public SWIGTYPE_p_GDALSubdatasetInfo(IntPtr cPtr, bool futureUse, object parent)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives subclasses a wrapper around a zero pointer with no owning object.
    /// </summary>
    protected SWIGTYPE_p_GDALSubdatasetInfo()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    /// call throwing.
    /// </summary>
    public static HandleRef getCPtr(SWIGTYPE_p_GDALSubdatasetInfo obj)
    {
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }
}
public class SWIGTYPE_p_GUIntBig
{
    private HandleRef swigCPtr;

    /// <summary>
    /// Same pattern as above; the pointer is held, never dereferenced.
    /// </summary>
    public SWIGTYPE_p_GUIntBig(IntPtr cPtr, bool futureUse, object parent)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_GUIntBig()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_GUIntBig obj)
    {
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }
}
public class SWIGTYPE_p_OGRFieldDomainShadow
{
    private HandleRef swigCPtr;

    public SWIGTYPE_p_OGRFieldDomainShadow(IntPtr cPtr, bool futureUse, object parent)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_OGRFieldDomainShadow()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_OGRFieldDomainShadow obj)
    {
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }
}
public class SWIGTYPE_p_p_GDALRasterBandShadow
{
    private HandleRef swigCPtr;

    /// <summary>
    /// The wrapped value is a pointer to a pointer, passed through unchanged.
    /// </summary>
    public SWIGTYPE_p_p_GDALRasterBandShadow(IntPtr cPtr, bool futureUse, object parent)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_GDALRasterBandShadow()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_p_GDALRasterBandShadow obj)
    {
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }
}
public class SWIGTYPE_p_void
{
    private HandleRef swigCPtr;

    public SWIGTYPE_p_void(IntPtr cPtr, bool futureUse, object parent)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_void()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public static HandleRef getCPtr(SWIGTYPE_p_void obj)
    {
        // Returns the stored handle itself, not a fresh one.
        return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
    }
}
}
