/*
 * Binds the register driver's exported functions to static extern methods, all loaded from the
 * single DLL named in Driver. Arguments marked CharSet.Ansi are converted to the system ANSI code
 * page before each call.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace lormeVan.Fiscalization.Tools
{
    /// <summary>
    /// P/Invoke layer over the Elzab printer driver. Every function returns 0 on success, else an
    /// error code that pErrMessage turns into text.
    /// </summary>
    internal static class Elzab
    {
        /// <summary>
        /// The runtime looks up this DLL on the first call to any method below, so a missing file
        /// shows up as DllNotFoundException at that call rather than at startup.
        /// </summary>
        private const string Driver = "elzabdr.dll";

        [DllImport(Driver, CharSet = CharSet.Ansi)]
        public static extern int CommunicationInit(int port, int rate, int timeout);

        [DllImport(Driver, CharSet = CharSet.Ansi)]
        public static extern int CommunicationInit2(string ip, int port, int timeout);

        [DllImport(Driver)]
        public static extern int CommunicationEnd();

        [DllImport(Driver)]
        public static extern int ReadVAT(out int count, out int vat1, out int vat2, out int vat3, out int vat4, out int vat5, out int vat6, out int vat7);

        [DllImport(Driver, CharSet = CharSet.Ansi)]
        public static extern int pFillPayment(int type, string name, int amount, int change);

        [DllImport(Driver)]
        public static extern int ReceiptBegin();

        [DllImport(Driver, CharSet = CharSet.Ansi)]
        public static extern int pFillLines(int lineType, string text, out int sum);

        [DllImport(Driver, CharSet = CharSet.Ansi)]
        public static extern int pReceiptItemEx(int mode, string name, int vat, int discount, int qty, int precision, string unit, int price);

        [DllImport(Driver)]
        public static extern int OpenDrawer(int drawer);

        [DllImport(Driver)]
        public static extern int ReceiptEnd(int discount);

        /// <summary>
        /// The StringBuilder is passed as a writable buffer sized by its current Capacity, so set a
        /// capacity large enough for the message before calling.
        /// </summary>
        [DllImport(Driver, CharSet = CharSet.Ansi)]
        public static extern int pErrMessage(int code, StringBuilder message);
    }
}
