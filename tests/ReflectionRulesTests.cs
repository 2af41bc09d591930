/*
 * Checks two extension helpers by their expected results. ToEnum turns strings or integers into
 * enum members, with an optional fallback. GetPropertyValue reads a named property by reflection
 * and converts it to the requested type, giving defaults when the property or the target is
 * missing.
 */
using System;
using System.Collections.Generic;
using Velletix.Infrastructure;
using Velletix.Integration;
using Xunit;

namespace Velletix.Tests
{
    public class ReflectionRulesTests
    {
        /// <summary>
        /// Its properties start unset, so tests can read null and default values as well as filled
        /// ones.
        /// </summary>
        class Sample
        {
            public Guid Id { get; set; }
            public int[] Codes { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void ToEnumParsesNumericStringsAndFallsBackOnUndefinedValues()
        {
            Assert.Equal(VelletixReasonCode.NeedToPrintPaymentReceipt, "39".ToEnum<VelletixReasonCode>());
            // 31 is not defined in VelletixReasonCode, so the overload with a fallback returns
            // NotSet, while the overload without one throws InvalidCastException below.
            Assert.Equal(VelletixReasonCode.NotSet, 31.ToEnum(VelletixReasonCode.NotSet));
            Assert.Equal(VelletixStatus.Unknown, "Available".ToEnum(VelletixStatus.Unknown));
            Assert.Throws<InvalidCastException>(() => 31.ToEnum<VelletixReasonCode>());
        }

        [Fact]
        public void GetPropertyValueGivesFallbacksForMissingPropertyAndNullTarget()
        {
            var sample = new Sample();

            Assert.Equal(0, sample.GetPropertyValue<int>("Missing"));
            Assert.Equal("", ((object)null).GetPropertyValue<string>("Name"));
            Assert.Equal(Guid.Empty, ((object)null).GetPropertyValue<Guid>("Id"));
            // An unset array property still comes back as an empty list rather than null.
            Assert.Empty(sample.GetPropertyValue<List<object>>("Codes"));
            Assert.NotNull(sample.GetPropertyValue<object>("Name"));
        }

        [Fact]
        public void GetPropertyValueReadsListsAndGuids()
        {
            var id = Guid.NewGuid();
            var sample = new Sample { Id = id, Codes = new[] { 3, 5 } };

            Assert.Equal(id, sample.GetPropertyValue<Guid>("Id"));
            Assert.Equal(new List<object> { 3, 5 }, sample.GetPropertyValue<List<object>>("Codes"));
            Assert.Equal(new List<int> { 3, 5 }, sample.GetPropertyValue<List<int>>("Codes"));
            Assert.Empty(sample.GetPropertyValue<List<string>>("Missing"));
        }
    }
}
