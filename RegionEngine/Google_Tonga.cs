using CommonEngine;

namespace RegionEngine
{
    public class Google_Tonga_English : Google
    {
        /// <summary>
        /// Consulta de búsquedas en Tonga
        /// </summary>
        public Google_Tonga_English()
        {
            // Only the region is set, so the base class's default language applies to this
            // edition's queries.
            this.SetRegion("countryTO");
        }
    }

    public class Google_Tonga_Tongan : Google
    {
        /// <summary>
        /// Consulta de búsquedas en Tonga
        /// </summary>
        public Google_Tonga_Tongan()
        {
            // Same region as the English class, with the language set explicitly to "to".
            this.SetRegion("countryTO", "to");
        }
    }

}
