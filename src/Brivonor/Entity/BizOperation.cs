namespace Brivonor.Entity
{
    /// <summary>The operation a check runs for, as the screens pass it.</summary>
    public enum BizOperation
    {
        ChongHongFaPiao = 100,
    }
}
