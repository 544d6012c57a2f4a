namespace API.Request
{
    /// <summary>
    /// An error report for technical support: the program, the shop engine, the message and
    /// the licence it comes from.
    /// </summary>
    public class Error
    {
        public int Software { get; set; }
        public string Engine { get; set; }
        public string ErrorMessage { get; set; }
        public string Key { get; set; }
        public string License { get; set; }
        public string Version { get; set; }
    }
}
