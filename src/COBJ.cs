namespace fenroVel
{
    public class COBJ
    {
        /// <summary>
        /// Same Seat_Status values as ETicketing.SeatStatus: kBooked is a branch reservation, ReservedByMerchant a blocked seat.
        /// </summary>
        public enum SeatStatus
        {
            kBooked = 2,
            ReservedByMerchant = 3
        }

        public enum BDBStatus
        {
            Confirmed = 1
        }

        public enum ResponseMessageCode
        {
            kSuccess = 0,
            kFailed = 1,
            kFastKopak_Fail = -99
        }

        public enum ProductTypes
        {
            Ticket = 1
        }

        public enum Features
        {
            FastKopak = 97
        }
    }
}
