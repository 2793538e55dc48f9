/*
 * Static constants with no logic. The enum members are lowercase, so each name reads as the
 * parameter or value spelling itself. The CT_ strings hold cache type names as full display text.
 */
namespace GeocacheDownloader
{
    public static class Helper
    {
        public enum ImageFormat
        {
            png,
            png32,
            gif,
            jpg,
            /// <summary>
            /// An underscore is used because C# identifiers cannot contain a hyphen.
            /// </summary>
            jpg_baseline
        }

        public enum GMapsParameters
        {
            center,
            zoom,
            size,
            format,
            maptype,
            mobile,
            language,
            markers,
            path,
            visible,
            sensor,
            color,
            label
        }

        public enum MapType
        {
            roadmap,
            satellite,
            terrain,
            hybrid
        }

        /// <summary>
        /// Because these are const, each assembly that uses them gets a compiled-in copy of the
        /// value.
        /// </summary>
        public const string CT_Traditional = "Traditional Cache";
        public const string CT_Multi = "Multi-Cache";
        public const string CT_Virtual = "Virtual Cache";
        public const string CT_Wherigo = "Wherigo Cache";
        public const string CT_Event = "Event Cache";
        public const string CT_MegaEvent = "Mega-Event Cache";
        public const string CT_Mystery = "Mystery Cache";
        public const string CT_Webcam = "Webcam Cache";
        public const string CT_Earth = "Earthcache";
        public const string CT_CITO = "Cache In Trash Out Event";
        public const string CT_Locationless = "Locationless Cache";
    }
}
