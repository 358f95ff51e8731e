/*
 * Wraps a raw native pointer in a HandleRef for passing to unmanaged calls; getCPtr yields a zero
 * handle when given null.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.GDAL {

public class SWIGTYPE_p_CPLErrorHandler {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CPLErrorHandler(IntPtr cPtr, bool futureUse, object parent) {
    // HandleRef keeps this wrapper reachable while the pointer is in use during a platform-invoke
    // call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CPLErrorHandler() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CPLErrorHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
