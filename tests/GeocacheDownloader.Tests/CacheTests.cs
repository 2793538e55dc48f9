/*
 * Sends Coordinates and Cache through XmlSerializer with in-memory string helpers. Coord values
 * must sit in the lat and lon attributes of a coord element, and a Cache must keep all five
 * constructor values after a write and read. The tests also pin down which elements decide
 * IsEmpty.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace GeocacheDownloader.Tests
{
    public class CacheTests
    {
        /// <summary>
        /// The cast fails if the XML's root does not match what XmlSerializer expects for T.
        /// </summary>
        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// The output text keeps the XML declaration, which XElement.Parse accepts, so the shape of
        /// the written element can be checked directly.
        /// </summary>
        private static string Write<T>(T value)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        [Fact]
        public void CoordinatesAreReadFromAndWrittenToTheCoordAttributes()
        {
            Coordinates coordinates = Read<Coordinates>("<coord lat=\"47.3769\" lon=\"8.5417\"/>");

            Assert.Equal("47.3769", coordinates.lat);
            Assert.Equal("8.5417", coordinates.lon);

            XElement written = XElement.Parse(Write(coordinates));
            Assert.Equal("coord", written.Name.LocalName);
            Assert.Equal("47.3769", (string)written.Attribute("lat"));
            Assert.Equal("8.5417", (string)written.Attribute("lon"));
        }

        [Fact]
        public void CacheKeepsItsFiveValuesThroughXml()
        {
            // The constructor takes longitude before latitude, as the asserts on Longitude and
            // Latitude below confirm.
            Cache cache = new Cache("GC12345", "8.5417", "47.3769", "Lindenhof", Helper.CT_Multi);

            Cache read = Read<Cache>(Write(cache));

            Assert.Equal("GC12345", read.Code);
            Assert.Equal("8.5417", read.Longitude);
            Assert.Equal("47.3769", read.Latitude);
            Assert.Equal("Lindenhof", read.Name);
            // Helper.CT_Multi is kept as the text "Multi-Cache" and survives the round trip as
            // that text.
            Assert.Equal("Multi-Cache", read.CacheType);
            Assert.False(read.IsEmpty());
        }

        /// <summary>
        /// A Name alone still counts as empty, but any one of Code, Latitude or Longitude is enough
        /// to make the cache non-empty.
        /// </summary>
        [Theory]
        [InlineData("<Cache/>", true)]
        [InlineData("<Cache><Name>Lindenhof</Name></Cache>", true)]
        [InlineData("<Cache><Code>GC12345</Code></Cache>", false)]
        [InlineData("<Cache><Latitude>47.3769</Latitude></Cache>", false)]
        [InlineData("<Cache><Longitude>8.5417</Longitude></Cache>", false)]
        public void CacheIsEmptyOnlyWithoutCodeLatitudeAndLongitude(string xml, bool empty)
        {
            Assert.Equal(empty, Read<Cache>(xml).IsEmpty());
        }
    }
}
