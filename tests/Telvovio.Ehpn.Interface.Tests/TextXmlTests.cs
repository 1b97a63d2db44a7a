/*
 * Tests text helpers in GEhpnStatic and GEhpnCommon. They load XML from a file or string into a
 * UTF-8 string whatever encoding it declares, convert to and from base64, unpack GZip, turn values
 * into log text, and cut messages out of GEhpnException text. The Czech sentence in Text is used
 * throughout because its accented letters are stored differently in windows-1250 and UTF-8.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Telvovio.General;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class TextXmlTests
    {
        /// <summary>
        /// Almost every Czech accented letter appears here, so any wrong decoding shows up as a
        /// changed character.
        /// </summary>
        const string Text = "Příliš žluťoučký kůň úpěl ďábelské ódy";

        [Fact]
        public void XmlVeWindows1250SeNactePodUtf8()
        {
            // The bytes really are windows-1250, as declared. The expected result has a UTF-8
            // declaration and no line break before the root.
            File.WriteAllBytes("cp1250.xml", Encoding.GetEncoding(1250).GetBytes("<?xml version=\"1.0\" encoding=\"windows-1250\"?>\r\n<Zprava>" + Text + "</Zprava>"));

            string xml = GEhpnStatic.nahrejXmlZeSouboru("cp1250.xml");

            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><Zprava>" + Text + "</Zprava>", xml);
            // A string that declares windows-1250 or has no declaration gives the same result as
            // the file.
            Assert.Equal(xml, GEhpnStatic.nahrejXmlZeString("<?xml version=\"1.0\" encoding=\"windows-1250\"?><Zprava>" + Text + "</Zprava>"));
            Assert.Equal(xml, GEhpnStatic.nahrejXmlZeString("<Zprava>" + Text + "</Zprava>"));
        }

        [Fact]
        public void Base64AGZipDataSeRozbali()
        {
            Assert.Equal(Text, GEhpnStatic.getStringFromBase64(GEhpnStatic.getBase64FromXmlString(Text)));

            var zabalene = new MemoryStream();
            using (var gzip = new GZipStream(zabalene, CompressionMode.Compress))
                gzip.Write(Encoding.UTF8.GetBytes(Text), 0, Encoding.UTF8.GetByteCount(Text));
            Assert.Equal(Text, Encoding.UTF8.GetString(GEhpnCommon.Decompress(zabalene.ToArray())));
            // Data that is not GZip makes Decompress throw.
            Assert.ThrowsAny<Exception>(() => GEhpnCommon.Decompress(Encoding.UTF8.GetBytes(Text)));
        }

        [Fact]
        public void TextyDoLoguPodleDruhuHodnoty()
        {
            // null becomes "objekt je null" and GString.Null becomes "NULL". Strings are wrapped
            // in single quotes, numbers stay bare, and DBNull is named.
            string[] texty = GEhpnStatic.ObjectsToStrings(null, GString.Null, new GString("a"), new GInt16(5), "b", DBNull.Value, 42);

            Assert.Equal(new[] { "objekt je null", "NULL", "'a'", "5", "'b'", "DBNull.Value", "42" }, texty);
        }

        [Fact]
        public void ZChybGEhpnExceptionZustavaTextZaChyba()
        {
            // Only lines that start with "GEhpnException: Chyba:" count. The text after "Chyba:"
            // is kept with its leading space and ends with a newline, and other lines are dropped.
            // Text with no such line comes back unchanged.
            string log = "System.Exception: obal\nGEhpnException: Chyba: podání nebylo přijato\n   at Neco()\nGEhpnException: Chyba: druhá";

            Assert.Equal(" podání nebylo přijato\n druhá\n", GEhpnStatic.treatGEhpnExceptionText(log));
            Assert.Equal("jiný text", GEhpnStatic.treatGEhpnExceptionText("jiný text"));
        }
    }
}
