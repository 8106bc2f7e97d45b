namespace fenroVel
{
    /// <summary>
    /// Seat_Status of a coach seat.
    /// </summary>
    public enum SeatStatus
    {
        Available = 0
    }
}
