namespace Brivonor.Entity
{
    /// <summary>The operation a check runs for, as the screens pass it (the other reversal screens pass 100 as a number).</summary>
    public enum BizOperation
    {
        ChongHongFaPiao = 100,
    }
}
