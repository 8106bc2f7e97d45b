/*
 * Serializable contract for a drop-off point given as a place and a sub-place, each with an int
 * ID, a name and a second OTH name. Its members are the same as those of PickupLocation.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class DropoffLocation
    {
        [DataMember]
        public Int32 PlaceID { get; set; }

        [DataMember]
        public String PlaceName { get; set; }

        [DataMember]
        public String PlaceNameOTH { get; set; }

        [DataMember]
        public Int32 SubPlaceID { get; set; }

        [DataMember]
        public String SubPlaceName { get; set; }

        [DataMember]
        public String SubPlaceNameOTH { get; set; }
    }
}
