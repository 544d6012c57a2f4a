namespace lormeVan.Fiscalization
{
    /// <summary>
    /// Result of a register call. PrintError is set when the receipt was closed but the device
    /// reports a print-queue problem.
    /// </summary>
    public class Message
    {
        public bool Error { get; set; }
        public string Msg { get; set; }
        public bool? PrintError { get; set; }
    }
}
