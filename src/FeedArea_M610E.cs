namespace MI610ThirdEdition
{
    /// <summary>
    /// Work areas of the M610 module, as UHFGetWorkArea reports them.
    /// </summary>
    enum FeedArea_M610E
    {
        CN_ARE = 1,
        US_ARE = 2,
        EU_ARE = 3,
        RU_ARE = 4,
        IN_ARE = 5
    }
}
