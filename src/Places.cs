/*
 * Serializable contract for a place with an int ID, a name and the OTH name, lacking the sub-place
 * fields of PickupLocation.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class Places
    {
        [DataMember]
        public Int32 PlaceID { get; set; }

        [DataMember]
        public String PlaceName { get; set; }

        [DataMember]
        public String PlaceNameOTH { get; set; }
    }
}
