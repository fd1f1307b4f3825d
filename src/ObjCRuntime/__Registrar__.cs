using System;
using ObjCRuntime;

namespace ObjCRuntime {
	/// <summary>Type used by MTouch to find framework/library type mappings from Objective-C to C#.
	///
	/// This is an internal class, and breaking changes must be expected as MTouch evolves.</summary>
	public sealed class __Registrar__ : IManagedRegistrar {

		/// <summary>Creates a new registrar instance.</summary>
		public __Registrar__ ()
		{
		}

		/// <summary>Lookup the unmanaged address of a symbol (an Objective-C selector or a C function).</summary>
		/// <param name="symbol">The symbol to lookup the unmanaged address of.</param>
		/// <param name="contextToken">A token identifying the lookup context.</param>
		/// <returns>Always -1, as no symbols are registered.</returns>
		nint IManagedRegistrar.LookupUnmanagedFunction (string symbol, int contextToken)
		{
			// -1 is returned for every symbol, since this registrar exports no selectors or C
			// functions.
			return -1;
		}

		/// <summary>Lookup the managed type represented by an Objective-C type ID.</summary>
		/// <param name="type_id">An Objective-C type ID.</param>
		/// <returns>The managed type handle, or the default handle if no matching managed type could be found.</returns>
		RuntimeTypeHandle IManagedRegistrar.LookupType (uint type_id)
		{
			// The switch has only a default branch, so every type id resolves to the default
			// handle.
			switch (type_id) {
			default:
				return default (RuntimeTypeHandle);
			}
		}

		/// <summary>Gets the Objective-C type id for the specified managed type.</summary>
		/// <param name="type">The managed type handle.</param>
		/// <returns>The Objective-C type id for the specified managed type.</returns>
		uint IManagedRegistrar.LookupTypeId (RuntimeTypeHandle type)
		{
			// uint.MaxValue is returned for every type, because this registrar maps no managed
			// types to Objective-C ids.
			return uint.MaxValue;
		}

		/// <summary>
		/// Nothing is added, so the dictionary passed in is left exactly as received.
		/// </summary>
		void IManagedRegistrar.RegisterWrapperTypes (System.Collections.Generic.Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> wrapper_types)
		{
			return;
		}

		/// <summary>Constructs an NSObject instance for the specified type and object handle.</summary>
		/// <param name="type">The managed type handle.</param>
		/// <param name="handle">The Objective-C handle.</param>
		/// <returns>An NSObject instance for the specified type and object handle.</returns>
		INativeObject IManagedRegistrar.ConstructNSObject (RuntimeTypeHandle type, NativeHandle handle)
		{
			// Returns null for every type and handle, because no NSObject types are registered
			// here.
			return null;
		}

		/// <summary>Constructs a NativeObject instance for the specified type and address.</summary>
		/// <param name="type">The managed type handle.</param>
		/// <param name="ptr">The unmanaged handle.</param>
		/// <param name="owns">Whether the instance should own the unmanaged handle.</param>
		/// <returns>A NativeObject instance for the specified type and object handle.</returns>
		INativeObject IManagedRegistrar.ConstructINativeObject (RuntimeTypeHandle type, NativeHandle ptr, bool owns)
		{
			// Likewise returns null, whatever the owns flag says, since no native object types are
			// registered.
			return null;
		}
	}
}
