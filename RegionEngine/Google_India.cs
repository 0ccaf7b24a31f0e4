using System.Windows.Forms;

using CommonEngine;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Net.NetworkInformation;

namespace RegionEngine
{
    /// <summary>
    /// Only the region differs; all search behaviour is inherited.
    /// </summary>
    public class Google_India : Google
    {
        public Google_India()
        {
            this.SetRegion("countryIN");
        }
    }
}
