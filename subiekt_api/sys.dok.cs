using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api
{
    public static partial class sys
    {
        public class Stany { }
    }
}
