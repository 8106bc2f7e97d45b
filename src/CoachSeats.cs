/*
 * Serializable contract for one seat in a coach layout: its position, deck, number and status, the
 * passenger holding it and where they board and alight, and the transaction that sold it. Boolean
 * flags mark how the seat was sold, reserved or blocked, and three string fields describe seat
 * features.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class CoachSeats
    {
        [DataMember]
        public Int32 CoachSeatID { get; set; }

        /// <summary>
        /// SeatPositionX is an Int32 while SeatPositionY is a String, so the two axes differ in
        /// type when seats are laid out.
        /// </summary>
        [DataMember]
        public Int32 SeatPositionX { get; set; }

        [DataMember]
        public String SeatPositionY { get; set; }

        [DataMember]
        public String SeatNumber { get; set; }

        /// <summary>
        /// A numeric code; the class defines none of its values.
        /// </summary>
        [DataMember]
        public Int32 SeatStatus { get; set; }

        /// <summary>
        /// Deck is an Int32, kept apart from the string DeckID and DeckName below.
        /// </summary>
        [DataMember]
        public Int32 Deck { get; set; }

        [DataMember]
        public String CustomerName { get; set; }

        [DataMember]
        public String CustomerContact { get; set; }

        [DataMember]
        public String FromPlaceName { get; set; }

        [DataMember]
        public String FromSubPlaceName { get; set; }

        [DataMember]
        public String ToPlaceName { get; set; }

        [DataMember]
        public String ToSubPlaceName { get; set; }

        /// <summary>
        /// Zero when unset, like TransactionID and SubTransactionID, since all three are
        /// non-nullable Int32.
        /// </summary>
        [DataMember]
        public Int32 ReservedID { get; set; }

        [DataMember]
        public String SeatSoldBy { get; set; }

        [DataMember]
        public Int32 TransactionID { get; set; }

        [DataMember]
        public Int32 SubTransactionID { get; set; }

        [DataMember]
        public String DeckID { get; set; }

        [DataMember]
        public String DeckName { get; set; }

        [DataMember]
        public String CabinID { get; set; }

        [DataMember]
        public String SeatFeatures { get; set; }

        [DataMember]
        public String SeatFeaturesName { get; set; }

        /// <summary>
        /// Held as one string, not decimals, so callers parse it to get amounts.
        /// </summary>
        [DataMember]
        public String SeatFeaturesPrices { get; set; }

        /// <summary>
        /// The flags are separate Booleans; nothing in the class stops more than one from being
        /// true at once.
        /// </summary>
        [DataMember]
        public Boolean isCounterSale { get; set; }

        [DataMember]
        public Boolean isOnlineSale { get; set; }

        [DataMember]
        public Boolean isMerchantReserved { get; set; }

        [DataMember]
        public Boolean isBlocked { get; set; }

        [DataMember]
        public Boolean isAgentTicket { get; set; }

        [DataMember]
        public Boolean isBDB { get; set; }

        [DataMember]
        public Boolean isCSD { get; set; }

        [DataMember]
        public Boolean isSequenceBlocked { get; set; }

        /// <summary>
        /// The only member with an initializer, so it is empty rather than null on construction;
        /// DataContractSerializer does not run constructors, so a payload without it leaves null.
        /// </summary>
        [DataMember]
        public string CustomerGender { get; set; } = "";
    }
}
