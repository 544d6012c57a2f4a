namespace allaFen
{
    /// <summary>Cell references of the header row of the a2c product report (excel.cs), one a column A to E.</summary>
    public static class a2c
    {
        public const string A = "A1";
        public const string B = "B1";
        public const string C = "C1";
        public const string D = "D1";
        public const string E = "E1";
    }
}
