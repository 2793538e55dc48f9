/*
 * Geocache records are held as plain strings. Coordinates is mapped by XmlSerializer to a "coord"
 * element whose lat and lon are XML attributes, not child elements. Cache carries no XML
 * attributes, so serializing it uses its public property names.
 */
using System.Xml.Serialization;

namespace GeocacheDownloader
{
    [XmlRoot("coord")]
    public class Coordinates
    {
        private string _lat, _lon;

        [XmlAttribute()]
        public string lat { get { return _lat; } set { _lat = value; } }

        [XmlAttribute()]
        public string lon { get { return _lon; } set { _lon = value; } }
    }

    public class Cache
    {
        private string _code;
        private string _longitude;
        private string _latitude;
        private string _name;
        private string _cacheType;

        /// <summary>
        /// The values are stored as given, with no parsing or checks, so any text, including null,
        /// is accepted.
        /// </summary>
        public Cache(string code, string longitude, string latitude, string name, string cacheType)
        {
            _name = name;
            _code = code;
            _longitude = longitude;
            _latitude = latitude;
            _cacheType = cacheType;
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; it then fills the fields through
        /// the property setters.
        /// </summary>
        public Cache() { }

        /// <summary>
        /// Was the cache deserialized correctly?
        /// </summary>
        /// <returns>True if deserialization didn't work</returns>
        public bool IsEmpty()
        {
            // The result is true only when code, latitude and longitude are all null or empty.
            // Name and type are ignored, so a cache that has only a code is not empty.
            return string.IsNullOrEmpty(_code) &&
                string.IsNullOrEmpty(_latitude) &&
                string.IsNullOrEmpty(_longitude);
        }

        public string Name { get { return _name; } set { _name = value; } }
        public string Latitude { get { return _latitude; } set { _latitude = value; } }
        public string CacheType { get { return _cacheType; } set { _cacheType = value; } }
        public string Longitude { get { return _longitude; } set { _longitude = value; } }
        public string Code { get { return _code; } set { _code = value; } }
    }
}
