namespace emoToolKit.objekty
{
    /// <summary>The connection data of the FTP server that keeps the offers' images (FTP, FTPS or SFTP).</summary>
    public class ftpconnect
    {
        public string Host { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        /// <summary>The images' folder on the server.</summary>
        public string Katalog_img { get; set; }
        public bool UsePasive { get; set; }
        public bool UseSFTP { get; set; }
        public bool UseSSL { get; set; }
    }
}
