using System;
using System.Linq;
using System.Drawing;

namespace GeocacheDownloader
{
    /// <summary>
    /// All state is set in the constructor and exposed only through getters, so an instance never
    /// changes after construction.
    /// </summary>
    public class ImageFile
    {
        #region Properties

        private Helper.MapType _type;
        /// <summary>
        /// Null means no marker, and ToString then leaves the marker field empty.
        /// </summary>
        private Marker? _marker = null;
        private Helper.ImageFormat _format;
        private short _zoom;
        private Point _size;
        private bool _mobile = false;
        private bool _sensor = false;

        /// <summary>
        /// Determines whether this image was requested from a mobile device
        /// </summary>
        public bool Mobile
        {
            get { return _mobile; }
        }

        /// <summary>
        /// Determines whether the image has tracked the location of the device
        /// </summary>
        public bool Sensor
        {
            get { return _sensor; }
        }

        /// <summary>
        /// Size of the image in X and Y direction
        /// </summary>
        public Point Size
        {
            get { return _size; }
        }

        /// <summary>
        /// Magnification factor for this image ( 0 = no zooming, higher value => bigger magnification )
        /// </summary>
        public short Zoom
        {
            get { return _zoom; }
        }

        /// <summary>
        /// Image format
        /// </summary>
        public Helper.ImageFormat Format
        {
            get { return _format; }
        }

        /// <summary>
        /// Point of interest which should be marked with color
        /// </summary>
        public Marker? Marker
        {
            get { return _marker; }
        }

        /// <summary>
        /// Type of the requested map
        /// </summary>
        public Helper.MapType Type
        {
            get { return _type; }
        }

        #endregion


        /// <summary>
        /// Creates an object which is used to request a map from the google maps API
        /// </summary>
        /// <param name="type">Type of map</param>
        /// <param name="format">Image format</param>
        /// <param name="marker">Point of interest which should be marked</param>
        /// <param name="zoom">Factor for enlarging the image</param>
        /// <param name="size">Size of the image</param>
        /// <param name="mobile">Determines whether this image is requested from a mobile device</param>
        /// <param name="sensor">Determines whether the app has tracked its geo location with help of a GPS device or other technics</param>
        public ImageFile( Helper.MapType type, Helper.ImageFormat format, Marker? marker, short zoom, Point size, bool mobile, bool sensor)
        {
            _type = type;
            _marker = marker;
            _format = format;
            _zoom = zoom;
            _size = size;
            _mobile = mobile;
            _sensor = sensor;
        }

        public override string ToString()
        {
            string mobile = _mobile ? "mobile" : string.Empty;
            string sensor = _sensor ? "sensor" : string.Empty;
            // Uses Color.Name here, unlike Marker.ToString, which uses Color.ToString().
            string marker = _marker.HasValue ? ("marker:" + _marker.Value.Text + " - " + _marker.Value.Color.Name) : string.Empty;

            // Every field is followed by four spaces, and a field that is unset becomes an empty
            // string, so the separators are always present. For example, zoom 12 and size 400x300
            // with no flags and no marker give "12    <type>    <format>    400x300" followed by
            // three empty fields.
            return _zoom.ToString() + "    " + _type.ToString() + "    " + _format.ToString() + "    " + _size.X + "x" + _size.Y + "    " + mobile + "    " + sensor + "    " + marker;
        }
    }

    /// <summary>
    /// A default Marker has null strings, which string concatenation in ToString treats as empty.
    /// </summary>
    public struct Marker
    {
        #region members

        private string _text;

        /// <summary>
        /// Text which will be displayed within the image at the lat/lon location
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private string _lon;

        /// <summary>
        /// Longitude value in decimal degreee format (always ".") 
        /// </summary>
        public string Lon
        {
            get { return _lon; }
            set { _lon = value; }
        }

        private string _lat;

        /// <summary>
        /// Latitude value in decimal degreee format (always ".")
        /// </summary>
        public string Lat
        {
            get { return _lat; }
            set { _lat = value; }
        }

        private Color _color;

        /// <summary>
        /// Color of the marker
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }
        #endregion


        /// <summary>
        /// Latitude comes before longitude in the parameter list, although the fields are declared
        /// in the opposite order.
        /// </summary>
        public Marker(string text, string latitude, string longitude, Color markerColor)
        {
            _text = text;
            _lat = latitude;
            // Coordinates are stored exactly as given. Nothing here parses them or checks the "."
            // decimal separator.
            _lon = longitude;
            _color = markerColor;
        }

        public override string ToString()
        {
            return Text + ";" + Lat + ";" + Lon + ";" + Color.ToString();
        }
    }
}
