using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    public class dokument
    {
        public class RemoveItem { }
        public class Wartosci { }
    }
    public class FormaPlatnosci { }
    public class KontrahentPlatnosc { }
    public class PolaWlasne { }
}
