using System.Collections.Generic;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Faktury
{
    /// <summary>The field piece of the nexo documents writer: the Sfera handle, errors, fiscalizations in progress.</summary>
    partial class Nexo : IFaktura
    {
        public string ErrMsg { get; set; }
        public Uchwyt Conn { get; set; }
        public emo.Core.ERP.ConnectionInfo ConnectionInfo { get; set; }
        private readonly List<EndFiscal> isFiscal;
    }
}
