/*
 * Uses xUnit to check that six wrapper types become the HandleRef a native call receives. One test
 * wraps a single address in each type and expects getCPtr to carry that address along with the
 * same wrapper object. The other test expects a null argument, or an instance made through the
 * parameterless constructor, to give a zero handle.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.GDAL;
using Xunit;

public class WrapperTests
{
    /// <summary>
    /// These subclasses add no members; the second test instantiates them to get wrappers built by
    /// the parameterless constructor.
    /// </summary>
    class DerivedCPLErrorHandler : SWIGTYPE_p_CPLErrorHandler { }
    class DerivedGDALSubdatasetInfo : SWIGTYPE_p_GDALSubdatasetInfo { }
    class DerivedGUIntBig : SWIGTYPE_p_GUIntBig { }
    class DerivedOGRFieldDomainShadow : SWIGTYPE_p_OGRFieldDomainShadow { }
    class DerivedGDALRasterBandShadowPointer : SWIGTYPE_p_p_GDALRasterBandShadow { }
    class DerivedVoid : SWIGTYPE_p_void { }

    [Fact]
    public void WrappedPointerReachesNativeCodeWithItsWrapper()
    {
        // The address is only compared and never dereferenced. It is nonzero so that a zero handle
        // would fail the check.
        var ptr = new IntPtr(0x1234);
        var a = new SWIGTYPE_p_CPLErrorHandler(ptr, false, null);
        var b = new SWIGTYPE_p_GDALSubdatasetInfo(ptr, false, null);
        var c = new SWIGTYPE_p_GUIntBig(ptr, false, null);
        var d = new SWIGTYPE_p_OGRFieldDomainShadow(ptr, false, null);
        var e = new SWIGTYPE_p_p_GDALRasterBandShadow(ptr, false, null);
        var f = new SWIGTYPE_p_void(ptr, false, null);
        foreach (var (handle, wrapper) in new (HandleRef, object)[] {
            (SWIGTYPE_p_CPLErrorHandler.getCPtr(a), a), (SWIGTYPE_p_GDALSubdatasetInfo.getCPtr(b), b),
            (SWIGTYPE_p_GUIntBig.getCPtr(c), c), (SWIGTYPE_p_OGRFieldDomainShadow.getCPtr(d), d),
            (SWIGTYPE_p_p_GDALRasterBandShadow.getCPtr(e), e), (SWIGTYPE_p_void.getCPtr(f), f) })
        {
            Assert.Equal(ptr, handle.Handle);
            // Assert.Same checks reference identity, so the HandleRef must hold the wrapper
            // itself, which keeps it reachable during a native call.
            Assert.Same(wrapper, handle.Wrapper);
        }
    }

    [Fact]
    public void MissingObjectReachesNativeCodeAsNullPointer()
    {
        foreach (var handle in new[] {
            SWIGTYPE_p_CPLErrorHandler.getCPtr(null), SWIGTYPE_p_CPLErrorHandler.getCPtr(new DerivedCPLErrorHandler()),
            SWIGTYPE_p_GDALSubdatasetInfo.getCPtr(null), SWIGTYPE_p_GDALSubdatasetInfo.getCPtr(new DerivedGDALSubdatasetInfo()),
            SWIGTYPE_p_GUIntBig.getCPtr(null), SWIGTYPE_p_GUIntBig.getCPtr(new DerivedGUIntBig()),
            SWIGTYPE_p_OGRFieldDomainShadow.getCPtr(null), SWIGTYPE_p_OGRFieldDomainShadow.getCPtr(new DerivedOGRFieldDomainShadow()),
            SWIGTYPE_p_p_GDALRasterBandShadow.getCPtr(null), SWIGTYPE_p_p_GDALRasterBandShadow.getCPtr(new DerivedGDALRasterBandShadowPointer()),
            SWIGTYPE_p_void.getCPtr(null), SWIGTYPE_p_void.getCPtr(new DerivedVoid()) })
        {
            // Both the null case and the default-constructed case must give IntPtr.Zero, so native
            // code sees a null pointer either way.
            Assert.Equal(IntPtr.Zero, handle.Handle);
        }
    }
}
