// Stand-in for the iOS SDK's ObjCRuntime types, which only the iOS workload ships and this
// machine lacks: just what src/ObjCRuntime/__Registrar__.cs implements, so the library builds
// and the registrar can be called on plain net10.0.
using System;
using System.Collections.Generic;

namespace ObjCRuntime
{
    /// <summary>
    /// A registrar that the iOS runtime asks for the assembly's Objective-C symbols and types.
    /// </summary>
    public interface IManagedRegistrar
    {
        /// <summary>Looks up the unmanaged address of a symbol.</summary>
        nint LookupUnmanagedFunction(string symbol, int contextToken);

        /// <summary>Looks up the managed type of an Objective-C type id.</summary>
        RuntimeTypeHandle LookupType(uint type_id);

        /// <summary>Looks up the Objective-C type id of a managed type.</summary>
        uint LookupTypeId(RuntimeTypeHandle type);

        /// <summary>Adds the assembly's wrapper types to the dictionary.</summary>
        void RegisterWrapperTypes(Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> wrapper_types);

        /// <summary>Constructs an NSObject for a type and an Objective-C handle.</summary>
        INativeObject ConstructNSObject(RuntimeTypeHandle type, NativeHandle handle);

        /// <summary>Constructs a native object for a type and an unmanaged handle.</summary>
        INativeObject ConstructINativeObject(RuntimeTypeHandle type, NativeHandle ptr, bool owns);
    }

    /// <summary>An object that wraps a native one.</summary>
    public interface INativeObject
    {
    }

    /// <summary>A handle to a native object.</summary>
    public struct NativeHandle
    {
    }
}
