namespace fenroVel
{
    /// <summary>
    /// Seat_Status of a coach seat. 0 is the free seat that the rest of the code also tests as a literal 0.
    /// </summary>
    public enum SeatStatus
    {
        Available = 0
    }
}
