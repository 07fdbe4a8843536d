/*
 * Checks the native contract through reflection instead of call results. One test pins the
 * marshaled sizes and field offsets of the shared structs, and the other checks that each listed
 * type carries the Native marker itself.
 */
using System;
using System.Runtime.InteropServices;
using Eclr;
using Xunit;

namespace RTC_ECAT_Lib.Tests
{
    // The placeholder bodies return 0 by design, so these tests check the native contract instead.
    public class NativeContractTests
    {
        [Fact]
        public void StructsKeepTheNativeLayout()
        {
            Assert.Equal(6, Marshal.SizeOf(typeof(TAG_CATEGORYS)));
            Assert.Equal(64, Marshal.SizeOf(typeof(TAG_SLAVE_DETAIL)));
            Assert.Equal(8, Marshal.SizeOf(typeof(TG_ECAT_DIAG)));
            Assert.Equal(8, Marshal.SizeOf(typeof(_TG_ECAT_SLAVE_DIAG)));
            // woAlias at offset 4 and dwSlaveNo at offset 60 fix where the native side finds those
            // fields in the 64-byte record.
            Assert.Equal(4, (int)Marshal.OffsetOf(typeof(TAG_SLAVE_DETAIL), "woAlias"));
            Assert.Equal(60, (int)Marshal.OffsetOf(typeof(TAG_SLAVE_DETAIL), "dwSlaveNo"));
        }

        [Theory]
        [InlineData(typeof(ECAT))]
        [InlineData(typeof(TAG_CATEGORYS))]
        [InlineData(typeof(TAG_SLAVE_DETAIL))]
        [InlineData(typeof(TG_ECAT_DIAG))]
        [InlineData(typeof(_TG_ECAT_SLAVE_DIAG))]
        public void TypesAreMarkedNative(Type type)
        {
            // With inherit set to false, the attribute counts only when it is declared on the type
            // itself.
            Assert.True(type.IsDefined(typeof(NativeAttribute), false));
        }
    }
}
