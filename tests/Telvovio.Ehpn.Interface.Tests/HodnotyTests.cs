/*
 * Tests GEhpnCommon's readers, which take the Value, or a named attribute, of an XML element
 * object and return it as a G type such as GString, GDate or GInt16. Prvek<T> is private to this
 * class, so the readers cannot know it in advance and must find Value on any object passed in. A
 * missing element or an unset Value gives a G value in its null state, and GetValue gives marker
 * text. Overflow, the wrong value type or a missing member throws GException.
 */
using System;
using Telvovio.Ehpn.Interface.XsdZP;
using Telvovio.General;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class HodnotyTests
    {
        /// <summary>
        /// Carries only a Value of type T. It feeds each reader the exact value type it expects,
        /// including nullable types left unset.
        /// </summary>
        class Prvek<T>
        {
            public T Value { get; set; }
        }

        [Fact]
        public void HodnotaVygenerovanehoElementuJakoGTyp()
        {
            var soubor = new Soubor { Jmeno = "podani.xml", Value = "PD94bWw" };

            Assert.Equal("PD94bWw", GEhpnCommon.GetValue(soubor));
            Assert.Equal("PD94bWw", (string)GEhpnCommon.GetValueAsGString(new KeyType { Value = "PD94bWw" }));
            Assert.Equal("podani.xml", (string)GEhpnCommon.GetAtributeAsGString(soubor, "Jmeno"));
            // The second argument limits the length: 3 keeps the first three characters of the
            // value.
            Assert.Equal("PD9", (string)GEhpnCommon.GetValueAsGString(new MessageTypeBody { Value = "PD94bWw" }, 3));
            // GDate drops the time of day and keeps only the date part, while GDateTime keeps the
            // full value.
            Assert.Equal(new DateTime(2026, 12, 14), GEhpnCommon.GetValueAsGDate(new Prvek<DateTime> { Value = new DateTime(2026, 12, 14, 10, 30, 0) }).DbValue);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 0), GEhpnCommon.GetValueAsGDateTime(new Prvek<DateTime> { Value = new DateTime(2026, 12, 14, 10, 30, 0) }).DbValue);
            Assert.Equal(31500.5m, GEhpnCommon.GetValueAsGDecimal(new Prvek<decimal> { Value = 31500.5m }).DbValue);
            // An int that fits is narrowed to short, and GInt32 also parses a numeric string.
            Assert.Equal((short)7, GEhpnCommon.GetValueAsGInt16(new Prvek<int> { Value = 7 }).DbValue);
            Assert.Equal(70000, GEhpnCommon.GetValueAsGInt32(new Prvek<string> { Value = "70000" }).DbValue);
            // Booleans come back as 1 or 0 in a GInt16, and as the text "0" or "1" in a GString.
            Assert.Equal((short)1, GEhpnCommon.GetValueAsBoolGInt16(new Prvek<bool> { Value = true }).DbValue);
            Assert.Equal((short)0, GEhpnCommon.GetValueAsBoolGInt16(new Prvek<bool> { Value = false }).DbValue);
            Assert.Equal("0", (string)GEhpnCommon.GetValueAsBoolGString(new Prvek<bool> { Value = false }));
        }

        [Fact]
        public void ChybejiciElementAHodnotaDavajiNull()
        {
            // GetValue returns marker text instead of null: "null" for a missing element and
            // "nullvalue" for an element whose Value is unset.
            Assert.Equal("null", GEhpnCommon.GetValue(null));
            Assert.Equal("nullvalue", GEhpnCommon.GetValue(new Soubor()));
            Assert.True(GEhpnCommon.GetValueAsGString(null).IsNull);
            // A length limit on an unset Value still gives null, not an empty string.
            Assert.True(GEhpnCommon.GetValueAsGString(new Soubor(), 10).IsNull);
            Assert.True(GEhpnCommon.GetValueAsGDateTime(new Prvek<DateTime?>()).IsNull);
            Assert.True(GEhpnCommon.GetValueAsGDate(null).IsNull);
            Assert.True(GEhpnCommon.GetValueAsGDecimal(new Prvek<decimal?>()).IsNull);
            Assert.True(GEhpnCommon.GetValueAsGInt16(null).IsNull);
            Assert.True(GEhpnCommon.GetValueAsGInt32(new Prvek<string>()).IsNull);
            Assert.True(GEhpnCommon.GetValueAsBoolGInt16(new Prvek<bool?>()).IsNull);
            Assert.True(GEhpnCommon.GetValueAsBoolGString(null).IsNull);

            // The default is returned as the same instance for an empty string and for a missing
            // element. A non-empty value comes back as its own text.
            GString prazdny = new GString("-");
            Assert.Same(prazdny, GEhpnCommon.GetValueAsGStringNullToEmpty(new Soubor { Value = "" }, prazdny));
            Assert.Same(prazdny, GEhpnCommon.GetValueAsGStringNullToEmpty(null, prazdny));
            Assert.Equal("x", (string)GEhpnCommon.GetValueAsGStringNullToEmpty(new Soubor { Value = "x" }, prazdny));
        }

        [Fact]
        public void PretecenyNeboJinyTypDavaGException()
        {
            // 40000 is above short's maximum of 32767, so narrowing throws instead of wrapping.
            Assert.Throws<GException>(() => GEhpnCommon.GetValueAsGInt16(new Prvek<int> { Value = 40000 }));
            // A string Value is refused where a decimal is expected, and an int where a string is
            // expected. The readers check the value's type rather than convert it.
            Assert.Throws<GException>(() => GEhpnCommon.GetValueAsGDecimal(new Soubor { Value = "1" }));
            Assert.Throws<GException>(() => GEhpnCommon.GetValueAsGString(new Prvek<int> { Value = 1 }));
            Assert.Throws<GException>(() => GEhpnCommon.GetValueAsBoolGString(new Soubor { Value = "true" }));
            // An object with no Value, or an attribute name that the type lacks, also throws.
            Assert.Throws<GException>(() => GEhpnCommon.GetValue(new object()));
            Assert.Throws<GException>(() => GEhpnCommon.GetAtributeAsGString(new Soubor(), "Neni"));
        }
    }
}
