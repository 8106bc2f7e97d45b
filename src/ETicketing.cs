namespace fenroVel
{
    public class ETicketing
    {
        /// <summary>
        /// Seat_Status values: 2 reserved by a branch, 3 blocked (also a merchant's reservation, see COBJ.SeatStatus).
        /// </summary>
        public enum SeatStatus
        {
            ReservedBranch = 2,
            Blocked = 3
        }
    }
}
