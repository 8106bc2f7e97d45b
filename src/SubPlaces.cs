/*
 * Data contract for one sub-place: its SubPlaceID, a PlaceID linking it to a place, and two name
 * strings, SubPlaceName and SubPlaceNameOTH.
 */
using System;
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class SubPlaces
    {
        [DataMember()]
        public int SubPlaceID { get; set; }
        [DataMember()]
        public int PlaceID { get; set; }
        [DataMember()]
        public string SubPlaceName { get; set; }
        [DataMember()]
        public string SubPlaceNameOTH { get; set; }
    }

}
