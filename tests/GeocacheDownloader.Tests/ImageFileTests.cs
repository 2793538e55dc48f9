/*
 * Fixes the text forms exactly. ImageFile joins zoom, map type, format, the size as WIDTHxHEIGHT,
 * the mobile and sensor words and the marker with four-space separators. Marker joins its parts
 * with semicolons.
 */
using System.Drawing;
using Xunit;

namespace GeocacheDownloader.Tests
{
    public class ImageFileTests
    {
        [Fact]
        public void ImageFileNamesEveryPartThatIsOn()
        {
            Marker marker = new Marker("A", "47.3769", "8.5417", Color.Red);
            ImageFile image = new ImageFile(Helper.MapType.satellite, Helper.ImageFormat.jpg, marker, 14, new Point(640, 480), true, true);

            Assert.Equal("14    satellite    jpg    640x480    mobile    sensor    marker:A - Red", image.ToString());
        }

        [Fact]
        public void ImageFileLeavesOffPartsEmpty()
        {
            // A null marker and false flags empty their three slots but keep the separators, so
            // the string ends in three of them.
            ImageFile image = new ImageFile(Helper.MapType.roadmap, Helper.ImageFormat.png, null, 0, new Point(100, 50), false, false);

            Assert.Equal("0    roadmap    png    100x50" + "    " + "    " + "    ", image.ToString());
        }

        [Fact]
        public void MarkerJoinsTextPositionAndColor()
        {
            Marker marker = new Marker("GC12345", "47.3769", "8.5417", Color.Red);

            // The color part comes from Color.ToString, giving "Color [Red]". Inside an ImageFile
            // the marker shows only the color name.
            Assert.Equal("GC12345;47.3769;8.5417;Color [Red]", marker.ToString());
        }
    }
}
