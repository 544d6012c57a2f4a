using System;

namespace lormeVan.Set.Faktury
{
    /// <summary>
    /// Result of a document or customer call into the ERP: success, message, the object's id and
    /// country, the document's dates and, for a printout, the file's bytes.
    /// </summary>
    public class Message
    {
        public bool Result { get; set; }
        public string Msg { get; set; }
        public int Id { get; set; }
        public int Kraj { get; set; }
        public string StackTrace { get; set; }
        public DateTime? DocumentDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public byte[] ContentFile { get; set; }
    }
}
