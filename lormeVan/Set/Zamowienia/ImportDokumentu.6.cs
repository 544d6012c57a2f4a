using System;

namespace lormeVan.Set.Zamowienia
{
  public partial class ImportDokumentu : IDisposable
  {
	}
}
