/*
 * Declares the creatable COM interface so that new GAImage() creates a GAImageClass object.
 */
namespace CALLERA {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("AD482B45-FBAB-4e7f-A1AA-72244964EC50")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [CoClass(typeof(GAImageClass))]
    public interface GAImage : IGAImage {
    }
}
