namespace fenroVel
{
    /// <summary>
    /// Access-right ids read by GetAccessRight.
    /// </summary>
    public enum DefaultFeatures
    {
        Tau_DarurClaiming = 97
    }
}
