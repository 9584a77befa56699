namespace myTradesHistory
{
    /// <summary>
    /// The market a class code belongs to, as Helper.GetExchange works it out; UNKNOWN for any
    /// code none of its lists holds.
    /// </summary>
    public enum Exchange
    {
        UNKNOWN,
        CURRENCY,
        FORTS,
        MICEX,
        SPBXM
    }
}
