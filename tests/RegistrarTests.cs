/*
 * Checks that the registrar answers every lookup as if nothing were registered: -1 for a function,
 * a default handle for a type, uint.MaxValue for a type id, and null for both constructions.
 */
using System;
using System.Collections.Generic;
using ObjCRuntime;
using Syncfusion.Maui.Buttons;
using Xunit;

namespace Buttons.Tests
{
    public class RegistrarTests
    {
        [Fact]
        public void RegistrarAnswersThatNothingIsRegistered()
        {
            IManagedRegistrar registrar = new __Registrar__();
            // The dictionary starts with one entry, so the test can see whether registering adds
            // or removes entries.
            var wrappers = new Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> { [typeof(int).TypeHandle] = typeof(long).TypeHandle };

            registrar.RegisterWrapperTypes(wrappers);

            Assert.Equal(-1, registrar.LookupUnmanagedFunction("init", 0));
            Assert.Equal(default(RuntimeTypeHandle), registrar.LookupType(7));
            Assert.Equal(uint.MaxValue, registrar.LookupTypeId(typeof(SfButton).TypeHandle));
            Assert.Null(registrar.ConstructNSObject(typeof(SfButton).TypeHandle, default(NativeHandle)));
            Assert.Null(registrar.ConstructINativeObject(typeof(SfButton).TypeHandle, default(NativeHandle), true));
            // One entry remains, unchanged, so RegisterWrapperTypes added nothing.
            Assert.Equal(typeof(long).TypeHandle, Assert.Single(wrappers).Value);
        }
    }
}
