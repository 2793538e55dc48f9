/*
 * Chooses the type to deserialize from the root element's name: a coord root becomes Coordinates,
 * and any other root is read as Cache. Either branch sets the same three values: a label, a
 * latitude and a longitude. A cache with nothing to place ends the run with exit code 1. Otherwise
 * the label and position feed a red marker and a 640x480 roadmap PNG request at zoom 14, and both
 * of their text forms are printed.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace GeocacheDownloader.Example
{
    public static class Program
    {
        /// <summary>
        /// Reads a cache or a coord element from the XML file named first and prints the marker and map request for it
        /// </summary>
        public static int Main(string[] args)
        {
            string text, latitude, longitude;

            using (XmlReader reader = XmlReader.Create(args[0]))
            {
                // MoveToContent skips the XML declaration and whitespace, so LocalName is the root
                // element's name rather than a leading node's name.
                reader.MoveToContent();
                if (reader.LocalName == "coord")
                {
                    Coordinates coordinates = (Coordinates)new XmlSerializer(typeof(Coordinates)).Deserialize(reader);
                    text = "coord";
                    latitude = coordinates.lat;
                    longitude = coordinates.lon;
                }
                else
                {
                    Cache cache = (Cache)new XmlSerializer(typeof(Cache)).Deserialize(reader);
                    // IsEmpty reports true only when Code, Latitude and Longitude are all missing,
                    // so a cache that has just a Name still stops here.
                    if (cache.IsEmpty())
                    {
                        Console.Error.WriteLine(args[0] + " holds no cache");
                        return 1;
                    }
                    Console.WriteLine(cache.Code + "    " + cache.Name + "    " + cache.CacheType);
                    text = cache.Code;
                    latitude = cache.Latitude;
                    longitude = cache.Longitude;
                }
            }

            Marker marker = new Marker(text, latitude, longitude, Color.Red);
            // The two false flags leave the mobile and sensor words out of the printed request.
            ImageFile image = new ImageFile(Helper.MapType.roadmap, Helper.ImageFormat.png, marker, 14, new Point(640, 480), false, false);
            Console.WriteLine(marker.ToString());
            Console.WriteLine(image.ToString());
            return 0;
        }
    }
}
