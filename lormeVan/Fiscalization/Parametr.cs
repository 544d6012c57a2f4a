namespace lormeVan.Fiscalization
{
    /// <summary>
    /// How to reach the register (Name is a port such as COM1, or "host:port" for NETWORK) and the
    /// receipt's payment, buyer NIP and number.
    /// </summary>
    public class Parametr
    {
        public Connection TypeConnection { get; set; }
        public string Name { get; set; }
        public int Speed { get; set; }
        public bool TestVAT { get; set; }
        public string PaymentName { get; set; }
        public string PaymentId { get; set; }
        public string NIP { get; set; }
        public string Number { get; set; }
    }

    public enum Connection
    {
        RS232,
        USB,
        NETWORK
    }
}
