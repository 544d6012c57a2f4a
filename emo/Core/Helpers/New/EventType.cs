namespace emo.Core.Helpers.New
{
    /// <summary>
    /// Kinds of events written to EventLog.ev_Type; the values are the Ids of Errors.Types.
    /// </summary>
    public enum EventType : int
    {
        Error = 1,
        Warning = 2,
        Info = 3,
        Exception = 4,
        ProductNotExists = 5,
        ProductManager = 6,
        NotImplemented = 7,
        IncorrectLogin = 8,
        OrderDoesNotExist = 9,
        ConnectionError = 10,
    }
}
