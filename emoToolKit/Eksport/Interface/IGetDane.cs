namespace emoToolKit.Eksport.Interface.GetDane
{
    /// <summary>
    /// The ERP data source that a shop export reads from; the A2C screens hand in none (null).
    /// </summary>
    public interface IGetDane
    {
    }
}
