/*
 * Declares managed entry points into the native libposcmbth.dll driver for POSNET fiscal printers,
 * one kernel32 call, and a lookup that turns numeric printer error codes into Polish text. The
 * handle parameters describe a chain of calls. A global handle from POS_CreateDeviceHandle is
 * configured with POS_SetDeviceParam and opened into a local handle with POS_OpenDevice. Requests
 * are then created on the local handle, filled with parameters, posted, waited on and read, and
 * the request, local and global handles are released in reverse. Every member is static, so the
 * class keeps no state of its own. GetError works only from its switch and calls nothing in the
 * native library.
 */
using System.Runtime.InteropServices;
using System;
using System.Text;

namespace lormeVan.Fiscalization.Tools
{
    /// <summary>
    /// The class is internal, so its public members are reachable only inside this assembly. The
    /// native library is loaded when one of its imports is first called, so a missing
    /// libposcmbth.dll shows up then as a DllNotFoundException, not when the class is loaded.
    /// </summary>
    [global::System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal class ToolPosnet
    {
        #region Enumerations

        #region POSNET constants

        //-------------------------------------------------------------------------
        //	Available interfaces
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        public const int POSNET_INTERFACE_RS232 = 0x01;
        /// <summary>
        /// The three interface codes 0x01 to 0x03 are the only deviceType values declared here for
        /// POS_CreateDeviceHandle.
        /// </summary>
        [global::System.Reflection.Obfuscation]
        public const int POSNET_INTERFACE_USB = 0x02;
        /// <summary>
        /// A handle made for this interface takes its address and port through POS_SetDeviceParam,
        /// using the two IP parameter codes below, before POS_OpenDevice is called.
        /// </summary>
        [global::System.Reflection.Obfuscation]
        public const int POSNET_INTERFACE_ETH = 0x03;

        //-------------------------------------------------------------------------
        //	Debug levels
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        public const uint POSNET_DEBUG_ALL = 0xFFFFFFFF;

        //-------------------------------------------------------------------------
        //	Device parameter codes
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        public const uint POSNET_DEV_PARAM_COMSETTINGS = 0x00020001;
        /// <summary>
        /// Declared as int while POS_SetDeviceParam takes a uint paramCode. The value is positive
        /// and fits in uint, so passing the constant directly compiles as an implicit constant
        /// conversion. A copy held in an int variable would need an explicit cast.
        /// </summary>
        [global::System.Reflection.Obfuscation]
        public const int POSNET_DEV_PARAM_IP = 0x00020005;
        /// <summary>
        /// The port is passed as decimal text, because paramValue is a string marshalled as an ANSI
        /// pointer, the same as the IP address.
        /// </summary>
        [global::System.Reflection.Obfuscation]
        public const int POSNET_DEV_PARAM_IPPORT = 0x00020006;

        //-------------------------------------------------------------------------
        //	Request post modes
        //-------------------------------------------------------------------------

        /// <summary>
        /// Wysylanie ramek do kolejki odbywa sie bez przerwy miedzy kolejnymi ramkami (bez oczekiwania na ACK), 
        /// ale stan 'done' ustawiany jest dopiero po uzyskaniu ACK.
        /// </summary>
        [global::System.Reflection.Obfuscation]
        public const int POSNET_REQMODE_SPOOL = 0x00;

        //-------------------------------------------------------------------------
        //	Status request codes
        //-------------------------------------------------------------------------

        /// <summary>
        /// Komenda wykonana poprawnie.
        /// </summary>
        [global::System.Reflection.Obfuscation]
        public const uint POSNET_STATUS_OK = 0x000;
        #endregion

        #endregion

        #region Imports (dllimport)

        //-------------------------------------------------------------------------
        // Creates device handle
        //
        //	Params:
        //		deviceType [IN] - POSNET_INTERFACE_*
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_CreateDeviceHandle")]
        public static extern IntPtr POS_CreateDeviceHandle(int deviceType);

        //-------------------------------------------------------------------------
        // Sets the debug file name
        //
        //	Params:
        //		desktopName [IN] - debug file name
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_SetDebugFileName")]
        public static extern void POS_SetDebugFileName(IntPtr hGlobalDevice, [MarshalAs(UnmanagedType.LPTStr)] string desktopName);

        //-------------------------------------------------------------------------
        // Sets the debug level
        //
        //	Params:
        //		debugLevel [IN] - POSNET_DEBUG_*
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_SetDebugLevel")]
        public static extern void POS_SetDebugLevel(IntPtr hGlobalDevice, uint debugLevel);

        //-------------------------------------------------------------------------
        // Sets device parameters
        //
        //	Params:
        //		paramCode  [IN] - parameter code
        //		paramValue [IN] - parameter value
        //
        //		paramCode = POSNET_DEV_PARAM_COMSETTINGS
        //		paramValue = {port speed, data bits, stop bits, parity, flow control}
        //		      e.g. 9600,8,1,N,N
        //
        //		paramCode = POSNET_DEV_PARAM_IP
        //		paramValue = [IP]
        //
        //		paramCode = POSNET_DEV_PARAM_IPPORT
        //		paramValue = [PORT]
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_SetDeviceParam")]
        public static extern uint POS_SetDeviceParam(IntPtr hDevice, uint paramCode, [MarshalAs(UnmanagedType.LPStr)] string paramValue);

        //-------------------------------------------------------------------------
        // Creates local handle for the device
        //
        //	Product warning:
        //		This is a crucial function for network devices. The process to
        //		establish a true link between the computer and device takes several
        //		seconds.
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_OpenDevice")]
        public static extern IntPtr POS_OpenDevice(IntPtr hGlobalDevice);

        //-------------------------------------------------------------------------
        // Closes local handle by the device driver protocol
        //
        //	Params:
        //		hLocalDevice [IN] - a local handle
        //
        //	Returns:
        //		[OUT] - 0 - OK & ERR
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_CloseDevice")]
        public static extern uint POS_CloseDevice(IntPtr hLocalDevice);

        //-------------------------------------------------------------------------
        // Destroys a previously created device handle
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_DestroyDeviceHandle")]
        public static extern uint POS_DestroyDeviceHandle(IntPtr hGlobalDevice);

        //-------------------------------------------------------------------------
        // Creates request
        //
        //	Params:
        //		hLocalDevice  [IN] - local device to associate
        //		command       [IN] - command/request code
        //
        //	Returns:
        //		[OUT] - 0 - OK & ERR
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_CreateRequest")]
        public static extern IntPtr POS_CreateRequest(IntPtr hLocalDevice, [MarshalAs(UnmanagedType.LPStr)] string command);


        /// <summary>
        /// Creates a request like POS_CreateRequest but passes a second ANSI string with the
        /// command in the same call, so parameters can be supplied at creation instead of through
        /// repeated POS_PushRequestParam calls. The IntPtr it returns is the request handle that
        /// posting, waiting, reading and POS_DestroyRequest expect.
        /// </summary>
        [DllImport("libposcmbth.dll", EntryPoint = "POS_CreateRequestEx")]
        public static extern IntPtr POS_CreateRequestEx(IntPtr hLocalDevice, [MarshalAs(UnmanagedType.LPStr)] string command, [MarshalAs(UnmanagedType.LPStr)] string parameters);

        //-------------------------------------------------------------------------
        // Pushes a new parameter to the request
        //
        //	Params:
        //		hRequest    [IN] - the request to push param to
        //		param_name  [IN] - parameter name
        //		param_value [IN] - parameter value
        //
        //	Returns:
        //		[OUT] - 0 - OK & ERR
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation()]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_PushRequestParam")]
        public static extern uint POS_PushRequestParam(IntPtr hRequest, [MarshalAs(UnmanagedType.LPStr)] string param_name, [MarshalAs(UnmanagedType.LPStr)] string param_value);

        //-------------------------------------------------------------------------
        // Post request, notify device about request availability but not wait
        // for ending
        //
        //	Product warning:
        //		This is a very important function for proper operations of
        //		POSNET device during communication. Please do not post requests
        //		without waiting for their end. Use POSNetPostAndWaitForRequest
        //		function if it is not appropriate.
        //
        //	Params:
        //		hRequest [IN] - the request, generated by POS_CreateRequest
        //		mode     [IN] - request mode, constans POSNET_REQMODE_*
        //
        //	Returns:
        //		[OUT] - 0 - OK & ERR
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_PostRequest")]
        public static extern uint POS_PostRequest(IntPtr hRequest, byte mode);

        //-------------------------------------------------------------------------
        // Waits for end of request
        //
        //	Params:
        //		hRequest [IN] - the request, genereted by POS_CreateRequest
        //		timeout  [IN] - in millsec
        //
        //	Returns:
        //		[OUT] - hardware-defined status codes
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_WaitForRequestCompleted")]
        public static extern uint POS_WaitForRequestCompleted(IntPtr hRequest, uint timeout);

        //-------------------------------------------------------------------------
        // Returns status of the request
        //
        //	Params:
        //		hRequest [IN] - the request, genereted by POS_CreateRequest
        //
        //	Returns:
        //		[OUT] - hardware-defined status codes
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_GetRequestStatus")]
        public static extern uint POS_GetRequestStatus(IntPtr hRequest);

        //-------------------------------------------------------------------------
        // Destroys a previously created request
        //
        //	Params:
        //		hRequest [IN]
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_DestroyRequest")]
        public static extern uint POS_DestroyRequest(IntPtr hRequest);

        //-------------------------------------------------------------------------
        // Returns code of last error occured
        //
        //	Params:
        //		hLocalDevice [IN] - a local handle
        //
        //	Returns:
        //		[OUT] - code of last error occured
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_GetError")]
        public static extern uint POS_GetError(IntPtr hLocalDevice);

        //-------------------------------------------------------------------------
        // Returns error description for given error code
        //
        //	Params:
        //		code [IN] - error code
        //
        //	Returns:
        //		[OUT] - error description
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_GetErrorString", CharSet = CharSet.Auto)]
        public static extern IntPtr POS_GetErrorString(uint code, [MarshalAs(UnmanagedType.LPStr)] string lang);

        //-------------------------------------------------------------------------
        // Returns the response value
        //
        //	Params:
        //		hRequest  [IN]  - the request generated by POS_CreateRequest
        //		paramName [IN]  - the parameter name, return first if
        //                        paramName is NULL
        //		retVal    [OUT] - pointer to return buffer
        //		retValLen [IN]  - return buffer size
        //
        // Returns:
        //		> 0                 - length of the value written into the
        //		                      output buffer
        //		POSNET_STATUS_ERROR - error occurred (see POS_GetError())
        //		0                   - there is no more parameters
        //              2 - the request buffer is too small for response value of
        //              the parameter specified
        // (overwrites also memory pointed by retVal to 0)
        //-------------------------------------------------------------------------

        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_GetResponseValue", CharSet = CharSet.Ansi)]
        public static extern uint POS_GetResponseValue(IntPtr hRequest, [MarshalAs(UnmanagedType.LPStr)] string paramName, StringBuilder retVal, uint retValLen);

        //-------------------------------------------------------------------------
        // Retrieves the path of the Windows directory.
        //
        // Returns:
        //		the number of TCHARs copied to the buffer, not including the
        //		terminating null character.
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern uint GetWindowsDirectory(StringBuilder lpBuffer, uint uSize);

        //-------------------------------------------------------------------------
        // Returns a response parameter (without possibiliy to seek for start)
        //
        //	Params:
        //		hRequest [IN]      - a request to operate on [IN]
        //		retName  [OUT, {} ]- return buffer to place parameter name (OUT)
        //		retVal   [OUT]     - return buffer to place parameter value
        //		retValLen [IN]     - return buffer size
        //                           (overwrites memory pointed by retVal to 0)
        //
        //	Returns:
        //		 >0 length written to the buffer
        //		 POSNET_STATUS_ERROR - error occurred (see POS_GetError())
        //		 0 - there is no more parameters
        //		 0xFF - the request buffer is too small for response value
        //              of the parameter
        //-------------------------------------------------------------------------
        [global::System.Reflection.Obfuscation]
        [DllImport("libposcmbth.dll", EntryPoint = "POS_PopResponseValue", CharSet = CharSet.Ansi)]
        public static extern uint POS_PopResponseValue(IntPtr hRequest, StringBuilder retName, StringBuilder retVal, uint retValLen);
        #endregion

        #region Methods

        //-------------------------------------------------------------------------
        // Zwraca opis komunikatu błędu posneta
        //
        //	Params:
        //		klucz [IN] - Kod błędu
        //
        //	Returns:
        //		[OUT] - opis
        //-------------------------------------------------------------------------
        public static string GetError(uint klucz)
        {
            // Compares klucz against fixed uint labels. C# rejects two identical case labels at
            // compile time, so each code maps to exactly one message even where several messages
            // share a text. Codes without a label fall through to default. The wording comes only
            // from this table and does not depend on POS_GetErrorString or the lang value that
            // call would take.
            switch (klucz)
            {
                // Code 0 returns a service message saying the buffer is too small for the result
                // parameter's value. POSNET_STATUS_OK is also 0, so callers have to test for that
                // status before calling here, or a success will be shown as this message.
                case 0: return  "Błąd serwisowy! Bufor jest za mały na wartość parametru wynikowego." + Environment.NewLine;
                // Code 1 says the printer did not answer within the set time and asks the user to
                // check the physical connection. Like most entries it ends with
                // Environment.NewLine, so several results can be concatenated one per line.
                case 1: return  "Brak odpowiedzi drukarki w ciągu ustalonego czasu. Sprawdź połączenie fizyczne." + Environment.NewLine;
                // Code 2 reports an unknown command or input parameters that were not defined.
                case 2: return  "Nieznana komenda lub brak zdefiniowanych parametrów wejściowych." + Environment.NewLine;
                // Code 3 reports a parameter whose value was left undefined.
                case 3: return  "Nieokreślona wartość parametru." + Environment.NewLine;
                // Code 4 has no label, so GetError(4) falls to default and returns "Nie istnieje
                // błąd o kodzie: 4" with no line break.
                case 5: return  "Nie zakończono poprzedniego zamówienia." + Environment.NewLine;
                // Code 6 reports too many input parameters. Code 4392894 returns the same
                // sentence, so the text alone cannot tell these two codes apart.
                case 6: return  "Za dużo parametrów wejściowych." + Environment.NewLine;
                // Code 7 says a transaction cannot start, most likely because service was not
                // started.
                case 7: return  "Nie można rozpocząć transakcji, najprawdopodobniej dlatego, że nie rozpoczęto serwisu." + Environment.NewLine;
                // Code 8 reports that not every command of the previous spool document was
                // executed.
                case 8: return  "Nie wykonano wszystkich komend w poprzednim dokumencie SPOOLOWYM."   + Environment.NewLine;
                // Code 9 says no tax was added for the given group. Code 32 returns the identical
                // string.
                case 9: return  "Nie dodano podatku dla podanej grupy."             + Environment.NewLine;
                // Code 10 says printing is switched off.
                case 10: return "Druk wyłączony."                                     + Environment.NewLine;
                // Code 11 reports no free space in memory.
                case 11: return "Brak miejsca w pamięci."                             + Environment.NewLine;
                case 12: return "Przepisany został plik ze wskazanego portu."        + Environment.NewLine;
                // Code 13 says data was not copied from RAM to the diskette.
                case 13: return "Nie zgrano danych z pamięci RAM na dyskietkę."       + Environment.NewLine;
                // Code 14 asks the user to end the unfinished previous order with the Stop
                // command, while code 5 only reports that it is unfinished.
                case 14: return "Nie zakończono poprzedniego zamówienia przerwij je komendą Stop."  + Environment.NewLine;
                // Code 15 reports a value outside the allowed range in general. Codes 34, 36 and
                // 39 below give exact bounds for particular values.
                case 15: return "Określona wartość jest poza dopuszczalnym zakresem."               + Environment.NewLine;
                // Codes 16, 48, 64, 4391372 and 4391373 all return the same text saying the code
                // does not apply to POSNET.
                case 16: return "Nie dotyczy POSNETA."   + Environment.NewLine;
                case 17: return "Nie dodano parametru."  + Environment.NewLine;
                // Code 18 says the command is not available on the selected printer type. Code
                // 65793 carries nearly the same wording in the higher range.
                case 18: return "Komenda niedostępna na wybranym typie drukarki."   + Environment.NewLine;
                // Codes 32 to 39 form a run about taxes, option names and discount or markup
                // values. 32 repeats the text of code 9.
                case 32: return "Nie dodano podatku dla podanej grupy."   + Environment.NewLine;
                // Code 33 reports that no option name was added.
                case 33: return "Nie dodano nazwy opcji."    + Environment.NewLine;
                // Code 34 requires the discount or markup parameter to be between 0.0001 and
                // 99.99. Code 36 applies the bounds 0.1 to 99.99 to the absolute value, so a value
                // of 0.05 passes the range in this message but not the one in 36.
                case 34: return "Wartość parametru rabatu/narzutu musi mieścić się w zakresie od 0.0001 do 99.99."   + Environment.NewLine;
                // Code 35 says the discount or markup has the wrong sign: negative where it should
                // be positive, or the other way round.
                case 35: return "Rabat/narzut jest ujemny, a powinien być dodatni lub odwrotnie."    + Environment.NewLine;
                case 36: return "Bezwzględna wartość parametru rabatu/narzutu musi mieścić się w zakresie od 0.1 do 99.99."    + Environment.NewLine;
                // Code 37 limits the discount or markup description to 25 characters.
                case 37: return "Ilość znaków w opisie rabatu/narzutu nie może przekraczać 25."    + Environment.NewLine;
                // Code 38 allows at most two decimal places in the entered value.
                case 38: return "Niedopuszczalna liczba punktów dziesiętnych we wprowadzanej wartości. Max. to 2."   + Environment.NewLine;
                // Code 39 requires a percentage from 0.00 to 99.99.
                case 39: return "Wartość procentowa musi mieścić się w zakresie od 0.00 do 99.99."   + Environment.NewLine;
                case 48: return "Nie dotyczy POSNETA." + Environment.NewLine;
                // Code 49 reports the CHOPTION parameter as out of range. The name is kept as
                // written.
                case 49: return "Wartość parametru CHOPTION jest poza dopuszczalnym zakresem." + Environment.NewLine;
                // Code 50 reports an unknown printer state.
                case 50: return "Nieznany stan drukarki."    + Environment.NewLine;
                // Code 51 reports a number of document copies that is not allowed.
                case 51: return "Niedopuszczalna ilość kopii dokumentu."     + Environment.NewLine;
                // Code 52 says no interface has been set.
                case 52: return "Nie ustalono interfejsu."    + Environment.NewLine;
                // Code 53 reports a wrong data type for the response time.
                case 53: return "Zły typ danych dla czasu odpowiedzi." + Environment.NewLine;
                case 54: return "Zła wartość parametru dla wkładki drukarki fiskalnej."   + Environment.NewLine;
                // Code 55 and code 65800 return the same request to end the started activity with
                // Stop.
                case 55: return "Rozpoczęto DZIAŁALNOŚĆ przerwij ją komendą Stop."   + Environment.NewLine;
                case 56: return "Wszystkie komendy dziennika za wyjątkiem komend wyświetlania."   + Environment.NewLine;
                // Code 57 refuses to subtract a value from an amount when the result would be
                // negative.
                case 57: return "Nie można odjąć od kwoty podanej wartości, gdyż mogłoby to spowodować wartość ujemną."  + Environment.NewLine;
                // Code 58 reports that an amount limit was exceeded, and code 59 that a quantity
                // limit was exceeded. Both invite a retry.
                case 58: return "Przekroczony jest limit kwoty. Spróbuj ponownie."  + Environment.NewLine;
                case 59: return "Przekroczony jest limit ilości. Sprówbuj ponownie."   + Environment.NewLine;
                case 60: return "Nie wydrukowano tej samej wartości ilości ponownie." + Environment.NewLine;
                // Code 61 says the fiscal report printing procedure has begun.
                case 61: return "Rozpoczęto procedurę drukowania raportu fiskalnego." + Environment.NewLine;
                // Code 62 reports a wrong receipt number given for cancellation. Code 63 covers a
                // receipt that is already cancelled.
                case 62: return "W komendzie podano niewłaściwy numer paragonu do anulowania."        + Environment.NewLine;
                case 63: return "Paragon został już anulowany." + Environment.NewLine;
                case 64: return "Nie dotyczy POSNETA." + Environment.NewLine;
                // Code 112 says the item name has more characters than can be printed on the
                // receipt.
                case 112: return "Przepełnienie, przekroczono dopuszczalną ilość znaków nazwy artykułu do wydruku na paragonie."   + Environment.NewLine;
                // Code 113 shares its text with 4391235 and 4391294: no command was executed in
                // the last closed spool document.
                case 113: return "Nie wykonano żadnej komendy w ostatnio zamkniętym dokumencie SPOOLOWYM."  + Environment.NewLine;
                // Labels jump from 113 to 65536, run one by one to 65546, and resume at 65793. A
                // code in any gap returns the default text.
                case 65536: return "Komenda niedostępna na etapie programowania VAT." + Environment.NewLine;
                case 65537: return "Komenda niedostępna po zapisie tabeli i zaśmiecaniu pamięci." + Environment.NewLine;
                // Code 65538 says the till's registration number is missing.
                case 65538: return "Brak numeru rejestracyjnego kasy."    + Environment.NewLine;
                // Code 65539 is informational: no alarm states were found. It is still returned
                // through the same path as the failures.
                case 65539: return "Nie stwierdzono wystąpienia stanów alarmowych." + Environment.NewLine;
                // Code 65540 says no receipts fall within the date range given in the request.
                case 65540: return "Nie ma żadnych paragonów w zakresie dat zawartych w żądaniu." + Environment.NewLine;
                // Code 65541 says fiscal memory programming mode is locked.
                case 65541: return "Zablokowano tryb programowania pamięci fiskalnej." + Environment.NewLine;
                // Code 65542 is the first of many labels returning "maximum fiscal memory state
                // exceeded". Others include 4391274, 4391635, 4391733, 4391935 and 4392896.
                case 65542: return "Przekroczony maksymalny stan pamięci fiskalnej."   + Environment.NewLine;
                // Code 65543 says fiscal memory programming has not been carried out.
                case 65543: return "Nie przeprowadzono programowania pamięci fiskalnej." + Environment.NewLine;
                // Code 65544 says this report was already entered.
                case 65544: return "Ten raport był już wprowadzony." + Environment.NewLine;
                case 65545: return "Stan RAM nie został zważony przed zablokowaniem operacji."     + Environment.NewLine;
                // Code 65546 rejects special characters or too many characters in the NIP value.
                // NIP is kept as written.
                case 65546: return "Niedopuszczalne w NIP znaki specjalne lub za dużo znaków."     + Environment.NewLine;
                // 65793 opens the next run of consecutive labels, which ends at 65814.
                case 65793: return "Komenda niedostępna w tym typie drukarki." + Environment.NewLine;
                // Code 65794 says a request was started with an invalid identifier and asks for
                // the Stop command.
                case 65794: return "Rozpoczęto żądanie z nieprawidłowym identyfikatorem. Wyślij komendę Stop."   + Environment.NewLine;
                // Codes 65795 and 65798 return the same text saying no operation was performed in
                // the previous request, as do 4391629 and 4391913.
                case 65795: return "Nie wykonano żadnej operacji w poprzednim żądaniu drukarki."                 + Environment.NewLine;
                // Code 65796 reports an invalid item identifier.
                case 65796: return "Nieprawidłowy identyfikator towaru."     + Environment.NewLine;
                // Code 65797 says zero or a negative value was given as a command argument.
                case 65797: return "Zerowa lub ujemna wartość podana jako argument komendy."  + Environment.NewLine;
                case 65798: return "Nie wykonano żadnej operacji w poprzednim żądaniu drukarki."   + Environment.NewLine;
                case 65799: return "Przekroczony limit wartości DZIAŁALNOŚCI w żądaniu."     + Environment.NewLine;
                case 65800: return "Rozpoczęto DZIAŁALNOŚĆ przerwij ją komendą Stop."   + Environment.NewLine;
                // Code 65801 reports too many items in the previous spool document. Its text has
                // no final period but still ends with a line break.
                case 65801: return "Za dużo artykułów w poprzednim dokumencie SPOOLOWYM"          + Environment.NewLine;
                // Code 65802 returns its text without Environment.NewLine, so a caller
                // concatenating messages gets the next one on the same line.
                case 65802: return "Maksymalny stan pamięci fiskalnej. Programowanie VATów zablokowane.";
                // Code 65803 says the requested VAT rate is not available in the printer.
                case 65803: return "Żądany VAT niedostępny w drukarce."    + Environment.NewLine;
                // Code 65804 reports that a value limit in the command was exceeded.
                case 65804: return "Przekroczony limit wartości w komendzie."    + Environment.NewLine;
                case 65805: return "Nie za wakiem papieru w czasie rozpoczynania serwisu."    + Environment.NewLine;
                // Code 65806 warns of low temperature in the printer and possibly unreliable
                // printing.
                case 65806: return "Niska temperatura w drukarce - niepewne drukowanie."  + Environment.NewLine;
                // Code 65807 says RAM reset is blocked by the Disable Factory command.
                case 65807: return "Kasowanie stanu RAM zablokowane komendą Disable Factory."  + Environment.NewLine;
                // Code 65808 reports no connection to the electronic data buffer.
                case 65808: return "Brak połączenia z buforem danych elektronicznych."     + Environment.NewLine;
                case 65809: return "Blokada dziennika dla poziomu Verbose." + Environment.NewLine;
                // Code 65810 says the value has more digits than the command requires. Code 65812
                // covers a digit count outside the required range.
                case 65810: return "Ilość cyfr w podawanej wartości większa niż wymagana w komendzie."      + Environment.NewLine;
                // Two literals are joined with no space and no line break, so the returned text
                // runs straight from the first sentence into the "Uwaga" note and ends without
                // Environment.NewLine.
                case 65811: return "Punkt POZYCJA nie skonstruowany (PLANARNE/RADIALNE)."
                    + "Uwaga: treść tego błędu mogła ulec zmianie i odnosić się do DrM!!!";
                case 65812: return "Ilość cyfr w podanej wartości poza wymaganym zakresem."    + Environment.NewLine;
                // Codes 65813 and 65814 report an unknown parameter in the command and a parameter
                // given without a value.
                case 65813: return "Nieznany parametr w komendzie."    + Environment.NewLine;
                case 65814: return "Brak wartości parametru podanego w komendzie."    + Environment.NewLine;
                // Labels from here are in the millions. Code 4390942 returns nothing but
                // Environment.NewLine, so it gives no description.
                case 4390942: return ""+Environment.NewLine;
                // Code 4390962 opens a set of hardware faults that tell the user a service
                // inspection is required.
                case 4390962: return "Błąd mechaniki czytającej pamięć elektroniczną. Wymagany przegląd serwisowy!."              + Environment.NewLine;
                // Codes 4390963 to 4390966 separate damaged fiscal memory RAM, program FLASH,
                // printer RAM and buffer write failures. All four require service.
                case 4390963: return "Uszkodzona pamięć eksploatacyjna pamięci fiskalnej (RAM). Wymagany przegląd serwisowy!."     + Environment.NewLine;
                case 4390964: return "Uszkodzona pamięć programu (FLASH). Wymagany przegląd serwisowy!." + Environment.NewLine;
                case 4390965: return "Uszkodzona pamięć eksploatacyjna drukarki (RAM). Wymagany przegląd serwisowy!."             + Environment.NewLine;
                case 4390966: return "Błąd podczas zapisu danych do buforu danych elektronicznych. Wymagany przegląd serwisowy!."  + Environment.NewLine; 
                // Code 4390967 reports a broken print head. Code 4392903 repeats it with a period
                // instead of an exclamation mark.
                case 4390967: return "Zepsuta głowica drukarki. Wymagany przegląd serwisowy!."      + Environment.NewLine;
                // Code 4390968 says the printer temporarily cannot communicate with fiscal memory.
                // 4391938 has the same sentence, and 4391914 adds a request for service.
                case 4390968: return "Drukarka czasowo nie może komunikować się z pamięcią fiskalną." + Environment.NewLine;
                case 4391235: return "Nie wykonano żadnej komendy w ostatnio zamkniętym dokumencie SPOOLOWYM."  + Environment.NewLine;
                case 4391272: return "Numer seryjny pamięci fiskalnej nie jest kompletny w wydaniu." + Environment.NewLine;
                // Code 4391273 says the spool state count is exceeded and asks for the PF to be
                // sent for service. PF is kept as written.
                case 4391273: return "Przekroczona maksymalna możliwa ilość stanów w SPOOLU. Proszę wysłać PF do przeglądu serwisowego."  + Environment.NewLine;
                case 4391274: return "Przekroczony maksymalny stan pamięci fiskalnej."   + Environment.NewLine;
                case 4391275: return "Zablokowano treść nagłówka paragonu."    + Environment.NewLine;
                // Code 4391276 says manual opening of the drawer has been locked.
                case 4391276: return "Zablokowano możliwość ręcznego otwarcia szuflady."      + Environment.NewLine;
                case 4391277: return "Błąd mechaniki czytającej pamięć fiskalną. Wymagany przegląd serwisowy!"     + Environment.NewLine;
                case 4391294: return "Nie wykonano żadnej komendy w ostatnio zamkniętym dokumencie SPOOLOWYM."     + Environment.NewLine;
                // Code 4391295 reports a fiscal memory transmission error.
                case 4391295: return "Błąd transmisji pamięci fiskalnej."   + Environment.NewLine;
                case 4391296: return "Fiskalizacja PF niedozwolona w proponowany dzień."     + Environment.NewLine;
                case 4391312: return "Przekroczona maksymalna możliwa ilość stanów pamięci fiskalnej. Wymagany przegląd serwisowy PF." + Environment.NewLine;
                // Code 4391316 is a warning rather than a failure: only five fiscal memory states
                // remain before service, so service should be called soon.
                case 4391316: return "Pozostałe tylko 5 stanów pamięci fiskalnej do przeglądu serwisowego. Wkrótce należy wezwać serwis." + Environment.NewLine;
                case 4391372: return "Nie dotyczy POSNETA."   + Environment.NewLine;
                case 4391373: return "Nie dotyczy POSNETA." + Environment.NewLine;
                case 4391392: return "Zmieniono datę w RTC, niedozwolone w proponowany dzień."   + Environment.NewLine;
                // Code 4391393 warns that the paper roll will soon run out. 4391394 and 4391945
                // report it used up, and 4391625 reports that the roll is present again.
                case 4391393: return "Rolka papieru w drukarce kończy się wkrótce należy ją wymienić." + Environment.NewLine;
                case 4391394: return "Bufor papieru pusty – wymagane wymienienie rolki."    + Environment.NewLine;
                // Codes 4391395 and 4391396 are graded warnings for the electronic data buffer
                // being over 75% and over 99% full.
                case 4391395: return "Bufor danych elektronicznych jest pełny (ponad 75% pemięci)."  + Environment.NewLine;
                case 4391396: return "Bufor danych elektronicznych jest pełny (ponad 99% pemięci)."  + Environment.NewLine;
                case 4391397: return "Błąd bufora danych elektronicznych." + Environment.NewLine;
                case 4391398: return "Nie używany czytnikow kodu kreskowego." + Environment.NewLine;
                // Code 4391399 says the printer serial number has not been assigned. 4394112 is
                // the "Alert:" form of the same text.
                case 4391399: return "Nie nadano numeru seryjnego drukarki." + Environment.NewLine;
                case 4391412: return "Podczas ładowania aktualizacji nastąpiło przekroczenie maksymalnej możliwej ilości stanów w żądaniu."  + Environment.NewLine;
                // Codes 4391413 and 4391414 report an update loaded into bank 1 or bank 2, with
                // fiscalisation possible 24 hours after the update. 4394168 repeats the bank 1
                // text.
                case 4391413: return "Pomyślnie załadowano aktualizację do banku 1. Fiskalizacja możliwa po 24 godz. od daty aktualizacji."  + Environment.NewLine;
                case 4391414: return "Pomyślnie załadowano aktualizację do banku 2. Fiskalizacja możliwa po 24 godz. od daty aktualizacji."  + Environment.NewLine;
                // Code 4391415 reports an update checksum error.
                case 4391415: return "Błąd sumy kontrolnej aktualizacji."    + Environment.NewLine;
                // Code 4391612 is returned without a trailing line break, like 65802.
                case 4391612: return "Stan baterii podtrzymującej zegar RTC (straty chodu RTC).";
                case 4391613: return "Błąd zapisu danych dopuszczalnego stanu pamięci fiskalnej.  Wymagany przegląd serwisowy.."  + Environment.NewLine;
                case 4391614: return "Drukarka oczekuje na wymiane/ naprawe pamięci fiskalnej (błąd kuracji transferu pamięci fiskalnej)."          + Environment.NewLine;
                // Code 4391615 also has no line break. It warns that 1 KB remains before the
                // buffer is full, and 4391616 reports it full and needing to be emptied.
                case 4391615: return "Bufor danych elektronicznych praktycznie pełny (1 KB do pełnej zajętości).";
                case 4391616: return "Bufor danych elektronicznych pełny – wymagane opróżnienie." + Environment.NewLine;
                case 4391617: return "Prawdopodobny błąd mechaniki czytającej dyskietki. Przegląd serwisowy."   + Environment.NewLine;
                // Code 4391618 says a power supply other than the one programmed in the printer
                // was connected. 4394113 adds a warning of possible fiscal memory damage.
                case 4391618: return "Podłączono zasilacz inny niż zaprogramowany w drukarce." + Environment.NewLine;
                // Code 4391625 is informational: the paper roll is back and everything is in
                // order.
                case 4391625: return "Rolka papieru w drukarce pojawiła się ponownie wszystko jest w porządku."   + Environment.NewLine;
                case 4391626: return "Uszkodzona pamięć fiskalna. Wymagany przegląd serwisowy!."      + Environment.NewLine;
                case 4391627: return "Alert wewnętrzny drukarki. Wymagany przegląd serwisowy!."      + Environment.NewLine;
                // Code 4391628 reports insufficient funds on the printer owner's account.
                case 4391628: return "Brak wymaganego poziomu środków na koncie właściciela drukarki." + Environment.NewLine;
                case 4391629: return "Nie wykonano żadnej operacji w poprzednim żądaniu drukarki."   + Environment.NewLine;
                // Code 4391630 says a licence must be bought to use BDE. BDE is kept as written.
                case 4391630: return "Wymagany wykup licencji na eksploatację buforu danych elektronicznych BDE."    + Environment.NewLine;
                case 4391631: return "Błąd na bufor sum zachowanych pamięci fiskalnej. Wymagany przegląd serwisowy"  + Environment.NewLine;
                // Codes 4391632 and 4391633 both mean the printer is waiting for fiscal memory
                // work. They differ in the read that failed: NIP, or FPMLink.
                case 4391632: return "Drukarka oczekuje na wymiane pamięci fiskalnej (błąd odczytu NIP)."     + Environment.NewLine;
                case 4391633: return "Drukarka oczekuje na instalację modułu pamięci fiskalnej (błąd odczytu FPMLink)." + Environment.NewLine;
                case 4391634: return "Błędna operacja na pamięci fiskalnej, Przegląd serwisowy."     + Environment.NewLine;
                case 4391635: return "Przekroczony maksymalny stan pamięci fiskalnej."   + Environment.NewLine;
                case 4391636: return "Zerowa zgodność wersji firmware podczas umożliwiania takiej operacji."  + Environment.NewLine;
                case 4391638: return "Przekroczony limit buforu danych elektronicznych, nowe dane nie będą przechowywane." + Environment.NewLine;
                case 4391639: return "Częściowe wykorzystanie pamięci fiskalnej." + Environment.NewLine;
                case 4391640: return "Błąd komunikacji z bankiem dokumentów płatniczych. Wymagany przegląd serwisowy" + Environment.NewLine;
                // Codes 4391641 and 4391642 separate partial loss of BDE content, where the
                // content still awaits sending without a guarantee, from partial damage, where the
                // content is lost.
                case 4391641: return "Częściowa utrata zawartości BDE. Zawartość BDE oczekuje na przesłanie ale nie ma gwarancji." + Environment.NewLine;
                case 4391642: return "Częściowe uszkodzenie zawartości BDE. Zawartość BDE utracona." + Environment.NewLine;
                case 4391643: return "Bank uszkodzony (ale dostępny). Dla zwiększenia pewności należy wezwać serwis."  + Environment.NewLine;
                case 4391644: return "BDE załączony mimo stanu alarmowego BDE."    + Environment.NewLine;
                case 4391645: return "Przekroczona maksymalna możliwa ilość stanów w żądaniu."    + Environment.NewLine;
                // Code 4391646 says the barcode reader in the printer cannot read.
                case 4391646: return "Czytnik kodów kreskowych jest w drukarce nieczytelny." + Environment.NewLine;
                case 4391647: return "Zbyt dużo photomateriałów na podaniu dla skanera SCnMA. Czas oczekiwania przekroczony."  + Environment.NewLine;
                // Code 4391650 says BDE content was lost.
                case 4391650: return "Zawartość BDE utracona." + Environment.NewLine;
                case 4391651: return "Karta uszkodzona lub zabrakło miejsca na zaufane dane pamięci fiskalnej na karcie."     + Environment.NewLine;
                case 4391652: return "Wymagany przegląd serwisowy"    + Environment.NewLine;
                // Code 4391653 says the printer data card is not inserted.
                case 4391653: return "Karta z danymi drukarki nie została włożona do drukarki." + Environment.NewLine;
                case 4391657: return "Przekroczony dopuszczalny limit odblokowań pamięci DANYCH po fiskalizacji drukarki."  + Environment.NewLine;
                case 4391658: return "Błąd odczytu informacji statusowych z karty z danymi drukarki. Przegląd serwisowy!"  + Environment.NewLine;
                case 4391659: return "Fiskalizacja, reset pamięci fiskalnej, zmiana wersji firmware dozwolona tylko w określonym dnu."  + Environment.NewLine;
                case 4391660: return "Ilość wszystkich stanów pamięci fiskalnej potrzebnych do dokonania operacji FISCALIZACJA przekracza możliwą ilość stanów."  + Environment.NewLine;
                case 4391664: return "Brak stażu pracy drukarki możliwy wyłącznie PRZEGLĄD SERWISOWY."   + Environment.NewLine;
                case 4391732: return "Usunięcie BDE dozwolone dopiero zakończeniu drukarki." + Environment.NewLine;
                case 4391733: return "Przekroczony maksymalny stan pamięci fiskalnej."   + Environment.NewLine;
                // Code 4391769 returns the "electronic data buffer overflowed" text, which
                // 4393622, 4394119 and 4394133 share.
                case 4391769: return "Bufor danych elektronicznych przepełniony."    + Environment.NewLine;
                // Code 4391912 says the transaction was not closed.
                case 4391912: return "Nie zamknięto transakcji."   + Environment.NewLine;
                case 4391913: return "Nie wykonano żadnej operacji w poprzednim żądaniu drukarki."  + Environment.NewLine;
                case 4391914: return "Drukarka czasowo nie może komunikować się z pamięcią fiskalną, przegląd serwisowy!"  + Environment.NewLine;
                case 4391915: return "Przekroczona maksymalna możliwa ilość stanów pamięci fiskalnej."    + Environment.NewLine;
                // Code 4391916 reports a clock error.
                case 4391916: return "Błąd zegara." + Environment.NewLine;
                case 4391917: return "Sygnalizacja bliskiego rozładowania baterii zasilającej z pakietu"        + Environment.NewLine;
                // Code 4391918 says the electronic data buffer is empty.
                case 4391918: return "Bufor danych elektronicznych pusty." + Environment.NewLine;
                case 4391919: return "Przekroczono maksymalna wartosć SUMY ZASOBNIKÓW PF, możliwy przegląd serwisowy. (NrSeryjny_Zamawiającego + 2 RRRRMMDDHHMM OdczytuPOWEssp – przeglądSerwisowy) ."     + Environment.NewLine;
                // Code 4391920 says five more states can be written to BDE before it is locked
                // until service is called.
                case 4391920: return "Przekroczono ilość znaków wydruku. W buforze BDE można wpisać jeszcze 5 stanów, następnie BDE jest blokowany do czasu wezwania serwisu." + Environment.NewLine;
                case 4391921: return "Pozostało mniej niż 5 stanów bufora danych elektronicznych, wezwij serwis." + Environment.NewLine;
                case 4391922: return "Drukarka oczekuje na zastąpienie jednego z modułów pamięci fiskalnych (błąd synchronizacji paczki z bankiem PES) ."  + Environment.NewLine;
                case 4391923: return "Drukarka nie pozwala na przekroczenie w buforze danych elektronicznych stanu znaków wydruku, stan alarmowy 1 KB."     + Environment.NewLine;
                case 4391924: return "Przekroczony w buforze dostępny zapas 5 stanów dla paczek z bankiem PES, blokada bufora." + Environment.NewLine;
                // Code 4391925 reports no dedicated fiscal memory module and asks for service.
                case 4391925: return "Brak dedykowanego modułu pamięci fiskalnej. Przegląd serwisowy!." + Environment.NewLine;
                case 4391926: return "Wymagana inicjalizacja wymiennej pamięci fiskalnej – 2 nowe dedykowane moduły pamięci fiskalnej."    + Environment.NewLine;
                // Code 4391927 says the connected mains adapter is too large.
                case 4391927: return "Podłączono zbyt duży zasilacz sieciowy."    + Environment.NewLine;
                // Code 4391928 reports a system EEPROM memory error and asks for service.
                case 4391928: return "Błąd pamięci systemowej EEPROM. Przegląd serwisowy drukarki."   + Environment.NewLine;
                // Code 4391929 reports an invalid command.
                case 4391929: return "Błędna komenda." + Environment.NewLine;
                case 4391930: return "Próba wykonania operacji na zablokowanym module pamięci fiskalnej."  + Environment.NewLine;
                case 4391931: return "Zbyt duża hybrydowa suma kontrolna pamięci fiskalnej."  + Environment.NewLine;
                case 4391932: return "Uszkodzona pamięć eksploatacyjna (RAM) mechanizmu drukującego drukarki. Wymagana wymiana modułu komunikacji RS485 !!!" + Environment.NewLine;
                case 4391933: return "Uszkodzona pamięć eksploatacyjna (RAM) pamięci fiskalnej."  + Environment.NewLine;
                case 4391934: return "Błąd mechaniki czytającej pamięć fiskalną."     + Environment.NewLine;
                case 4391935: return "Przekroczony maksymalny stan pamięci fiskalnej."   + Environment.NewLine;
                case 4391936: return "Błąd zapisu danych do pamięci fiskalnej."    + Environment.NewLine;
                case 4391937: return "Stan RAM nie został ważony przed zablokowaniem operacji."  + Environment.NewLine;
                case 4391938: return "Drukarka czasowo nie może komunikować się z pamięcią fiskalną."    + Environment.NewLine;
                case 4391939: return "Błędna zgodność wersji firmware pamięci fiskalnej."   + Environment.NewLine;
                case 4391940: return "Alert wewnętrzny pamięci fiskalnej. Wymagany przegląd serwisowy PF." + Environment.NewLine;
                // Code 4391941 gives a general fiscal memory error. 4393825 returns the same text.
                case 4391941: return "Błąd ogólny pamięci fiskalnej." + Environment.NewLine;
                case 4391942: return "Błąd sumy zachowanej pamięci fiskalnej.." + Environment.NewLine;
                case 4391943: return "Uszkodzona pamięć mechanizmu drukującego drukarki (FLASH). Wymagany przegląd serwisowy!" + Environment.NewLine;
                case 4391944: return "Błąd zapisu referencji zachowanych pamięci fiskalnej."  + Environment.NewLine;
                case 4391945: return "Rolka papieru w drukarce wyczerpała się – wymagana wymiana na nową."     + Environment.NewLine;
                case 4391946: return "Alert elektroniki mechanizmu drukującego drukarki:" + Environment.NewLine;
                case 4391947: return "Przekroczenie podczas konstruowania żądania maksymalnej dozwolonej wartości RRRR" + Environment.NewLine;
                case 4391948: return "Przekroczony maksymalny stan pamięci fiskalnej, zapis danych o zbliżeniu się"  + Environment.NewLine;
                case 4391949: return "Nowy parametr po przekroczeniu niecierpliwi zakupiono moduł w nowej wersji lub w uzgodnionej z producentem." + Environment.NewLine;
                case 4391950: return "Przekroczony maksymalny stan pamięci fiskalnej." + Environment.NewLine;
                case 4391951: return "Przekroczenie jednostkowej sumy, możliwy przegląd serwisowy pamięci fiskalnej."  + Environment.NewLine;
                case 4391952: return "PF oczekuje na serwis wykonane 96 zbliżeń (bufor pamięci mechanizmu drukarki jest pełny)!"  + Environment.NewLine;
                case 4391953: return "PF oczekuje na serwis wykonane 192 zbliżenia." + Environment.NewLine;
                case 4391954: return "Przekroczony maksymalny stan pamięci fiskalnej." + Environment.NewLine;
                case 4391955: return "Niedopasowana referencja skanu fiskalnego." + Environment.NewLine;
                case 4391956: return "Przekroczony dopuszczalny limit odblokowań pamięci DANYCH po fiskalizacji drukarki, tryb waty" + Environment.NewLine;
                case 4392862: return "Błąd mechaniki czytającej pamięć elektroniczną." + Environment.NewLine;
                case 4392863: return "Błąd parametru w komendzie." + Environment.NewLine;
                // Code 4392864 carries only the generic "printer error" text.
                case 4392864: return "Błąd drukarki." + Environment.NewLine;
                case 4392865: return "Stan alarmowy niesygnalizowany komunikatem." + Environment.NewLine;
                case 4392866: return "Stan alarmowy bufora danych elektronicznych." + Environment.NewLine;
                case 4392867: return "Nieznany stan wydruku." + Environment.NewLine;
                case 4392868: return "Uszkodzona pamięć eksploatacyjna pamięci fiskalnej (RAM)." + Environment.NewLine;
                case 4392869: return "Stan alarmowy - bariera alarmowa." + Environment.NewLine;
                case 4392870: return "Bufor danych elektronicznych pełny w razie pojawienia się nowych FM’ów zostaną zapisane do bufora po wyjęciu pełnej dyskietki i włączeniu nowej." + Environment.NewLine;
                case 4392871: return "Niepoprawna odpowiedź (niedopasowana wartość pola kontrolnego) wprowadzanego FM’a do bufora danych elektronicznych." + Environment.NewLine;
                case 4392873: return "Brak miejsca w buforze danych elektronicznych. Bufor przepełniony - ilość znaków na dyskietce przekracza np.channel capacity." + Environment.NewLine;
                // Code 4392874 lists the characters allowed in IN: A-Z, space, digits 0-9 and "-".
                // IN is kept as written.
                case 4392874: return "Niedopuszczalne symbole w IN. Znaki niedopuszczalne inne niż A-Z, znak spacji, numery 0-9, znak „-“ wykryte w IN." + Environment.NewLine;
                // Code 4392892 says the printer is drawing 10V from an external supply.
                case 4392892: return "Drukarka pobiera 10V z zasilacza zewnętrznego." + Environment.NewLine;
                case 4392893: return "Błędna komenda lub parametr komendy - tej komendy nie należy wysyłać do drukarki." + Environment.NewLine;
                case 4392894: return "Za dużo parametrów wejściowych." + Environment.NewLine;
                case 4392895: return "Zerowa ilość artykułów w poprzednich dokumentach SPOOLOWYCH." + Environment.NewLine;
                case 4392896: return "Przekroczony maksymalny stan pamięci fiskalnej." + Environment.NewLine;
                case 4392897: return "Stan alarmowy niesygnalizowany komunikatem" + Environment.NewLine;
                // Code 4392902 reports a USB transmission error. 4393720 is the RS232 counterpart
                // for the printing mechanism.
                case 4392902: return "Błąd transmisji USB." + Environment.NewLine;
                case 4392903: return "Zepsuta głowica drukarki. Wymagany przegląd serwisowy." + Environment.NewLine;
                // Code 4392912 says the printer is temporarily working in emergency mode.
                case 4392912: return "Drukarka czasowo pracuje w trybie awaryjnym." + Environment.NewLine;
                case 4392914: return "Błąd komunikacji wewnętrznej mechanizmu drukującego. Przegląd serwisowy." + Environment.NewLine;
                // Code 4392915 says the operation was carried out bypassing BDE.
                case 4392915: return "Wykonanie operacji z pominięciem BDE." + Environment.NewLine;
                case 4392916: return "Błąd „ADC” wewnętrznej pamięci fiskalnej." + Environment.NewLine;
                case 4392917: return "Komenda pominięta ze względu na wykorzystanie kuracji „na sztywno” lub fiskalizację przez Menu operatora." + Environment.NewLine;
                case 4392918: return "Alert włączenia Prawa o zmianie ustawy o podatku od towarów i usług Dz.U.2018 poz. 1369 dokonanej Ustawą z 09.11.2018r. – komenda i sygnał pomijane." + Environment.NewLine;
                case 4392919: return "Pominięcie komendy na tym etapie konstrukcji żądania ze względu na BDM = 0." + Environment.NewLine;
                case 4392920: return "Pominięcie komendy ze względu na niesprawną komunikację ze skanerem fiskalnym." + Environment.NewLine;
                // Codes 4392921 and 4392922 return only "Alert log." and "Alert log2." with no
                // further detail.
                case 4392921: return "Alert log." + Environment.NewLine;
                case 4392922: return "Alert log2." + Environment.NewLine;
                // From 4392933 many entries begin with "Alert:" and concern FPM1 and FPM2: their
                // dates, signatures and serial numbers compared with the clock, the fiscal bank
                // and each other. 4392975 repeats this exact text.
                case 4392933: return "Alert: Data modułu FPM2 w stosunku do zegara ustalonego ujemna." + Environment.NewLine;
                case 4392934: return "Alert: Data modułu FPM1 w stosunku do zegara ustalonego ujemna." + Environment.NewLine;
                case 4392935: return "Alert: Nieprawidłowy stan minusowy stanów PF!" + Environment.NewLine;
                case 4392936: return "Alert: Data modułu FPM1 w stosunku do banku fiskalnego ujemna." + Environment.NewLine;
                case 4392937: return "Alert: Sygnatura modułu FPM2 w stosunku do banku fiskalnego nieprawidłowa." + Environment.NewLine;
                case 4392938: return "Alert: Operacja na pamięci fiskalnej FPM1 nie wykonana." + Environment.NewLine;
                case 4392939: return "Alert: Nieprawidłowe pole CRC. Operacja fiskalna." + Environment.NewLine;
                // Code 4392940 reports FPM1 damaged. 4392963 and 4392964 report that a damaged
                // FPM1 or FPM2 was detected.
                case 4392940: return "Uszkodzony FPM1." + Environment.NewLine;
                case 4392941: return "Alert: Data modułu FPM1 w stosunku do FPM2 ujemna." + Environment.NewLine;
                // Codes 4392942 and 4392974 return the same FPM1 serial number mismatch text. It
                // uses the ≠ sign, so whatever displays it must be able to render that character.
                case 4392942: return "Alert: Nr seryjny FPM1 ≠ nr seryjny banku fiskalnego." + Environment.NewLine;
                case 4392943: return "Alert: Data modułu FPM2 w stosunku do banku fiskalnego ujemna." + Environment.NewLine;
                case 4392944: return "Alert: Sygnatura modułu FPM1 w stosunku do banku fiskalnego nieprawidłowa." + Environment.NewLine;
                case 4392945: return "Alert: Nie wykonano operacji na zai 4 nowe slavePF" + Environment.NewLine;
                case 4392946: return "Alert: Ewidencja niedostępna. Wykonaj operacje z modułami pamięci fiskalnych." + Environment.NewLine;
                case 4392947: return "Alert: Komunikacja mechanizmu drukującego z masterPF" + Environment.NewLine;
                // Codes 4392948, 4392955, 4393618 and 4456455 report the same exceeded limit of
                // DATA memory unlocks after fiscalisation. They differ only in the mode named:
                // archive, service, factory or tokens.
                case 4392948: return "Alert: Przekroczony dopuszczalny limit odblokowań pamięci DANYCH po fiskalizacji drukarki, tryb archiwalny." + Environment.NewLine;
                case 4392949: return "Alert: Komunikacja mechanizmu drukującego ze skanerem PF." + Environment.NewLine;
                case 4392950: return "Alert: Data modułu FPM2 w stosunku do FPM1 ujemna." + Environment.NewLine;
                case 4392951: return "Przekroczona dopuszczalna wartość bariery PF." + Environment.NewLine;
                case 4392952: return "Alert: FPM2 - Nr seryjny ≠ nr seryjny banku fiskalnego." + Environment.NewLine;
                case 4392953: return "Alert: Nieprawidłowe pole CRC. Znacznik gotowość drukarki do wydruku." + Environment.NewLine;
                case 4392954: return "Stan komunikacji między mech. PF i PF." + Environment.NewLine;
                case 4392955: return "Alert: Przekroczony dopuszczalny limit odblokowań pamięci DANYCH po fiskalizacji drukarki, tryb serwisowy." + Environment.NewLine;
                case 4392956: return "Błąd drukarki. Wymagany przegląd serwisowy." + Environment.NewLine;
                case 4392957: return "Stan komunikacji z pamięcią fiskalną." + Environment.NewLine;
                case 4392958: return "Błąd odczyt/zapisu pamięci fiskalnej." + Environment.NewLine;
                case 4392959: return "Stan mechanizmu drukującego." + Environment.NewLine;
                case 4392960: return "Błąd bufora referencji zachowanych pamięci fiskalnej." + Environment.NewLine;
                case 4392961: return "Data wykonania operacji fiskalnej nie zgodna z ustawowymi zaleceniami." + Environment.NewLine;
                case 4392962: return "Wymagana operacja ze skanerem PF." + Environment.NewLine;
                case 4392963: return "Wykryto uszkodzony/ą FPM1." + Environment.NewLine;
                case 4392964: return "Wykryto uszkodzony/ą FPM2." + Environment.NewLine;
                // Code 4392966 has nearly the same text as 4394002, which drops the final period.
                case 4392966: return "Alert: Nieprawidłowa zgodność wersji firmware pamięci fiskalnej z parametrem programowania pamięci fiskalnej." + Environment.NewLine;
                case 4392967: return "Alert: Przekroczona dopuszczalna wartość bariery PF." + Environment.NewLine;
                // Code 4392968 reports that the daily turnover limit was exceeded. 4394114 covers
                // the turnover limit in the fiscal device's till.
                case 4392968: return "Alert: Przekroczony limit dziennego obrotu." + Environment.NewLine;
                case 4392969: return "Alert: Nie przyjęto żądania do realizacji ze względu na polecenie w bieżącym żądaniu nieprawidłowej daty." + Environment.NewLine;
                case 4392970: return "Alert: Komunikacja mechanizmu drukującego z FPM2" + Environment.NewLine;
                case 4392972: return "Alert: Nr seryjny FPM2 ≠ nr seryjny banku fiskalnego." + Environment.NewLine;
                case 4392974: return "Alert: Nr seryjny FPM1 ≠ nr seryjny banku fiskalnego." + Environment.NewLine;
                case 4392975: return "Alert: Data modułu FPM2 w stosunku do zegara ustalonego ujemna." + Environment.NewLine;
                case 4392976: return "Alert: Błąd mechaniki czytającej pamięć FPM." + Environment.NewLine;
                case 4392979: return "Alert: Operacja na pamięci fiskalnej FPM2 nie wykonana." + Environment.NewLine;
                case 4392982: return "Alert: Stan komunikacji FPM2 i FPM2" + Environment.NewLine;
                case 4392992: return "Alert: Błąd zapisu danych systemowych do pamięci fiskalnej." + Environment.NewLine;
                // Code 4392993 repeats the text of 4392941 exactly.
                case 4392993: return "Alert: Data modułu FPM1 w stosunku do FPM2 ujemna." + Environment.NewLine;
                case 4393013: return "Miejsce na zachowane referencje zbliżeń PF w banku zapełnione, przegląd serwisowy zalecany" + Environment.NewLine;
                case 4393014: return "Wykryto brak zgodności kopii wszystkich modułów pamięci fiskalnej. Przegląd serwisowy PF." + Environment.NewLine;
                case 4393015: return "Alert: Uszkodzona pamięć fiskalna FPM1. Przegląd serwisowy!." + Environment.NewLine;
                case 4393016: return "Przekroczona hybrydowa suma kontrolna pamięci fiskalnej, wymagany przegląd serwisowy PF." + Environment.NewLine;
                case 4393017: return "Błąd odczytu numeru seryjnego brzmi inaczej w stosunku do drukarki. Wymagane wezwanie serwisu." + Environment.NewLine;
                case 4393018: return "Błąd odczytu suma modulu FPM1" + Environment.NewLine;
                // Code 4393019 is the one entry whose text is in English.
                case 4393019: return "Wrong sum bank" + Environment.NewLine;
                case 4393020: return "Przekroczono bufor pamięci mechanizmu drukującego" + Environment.NewLine;
                case 4393022: return "Suma sumy mechanizmu drukującego æoraz sumy banku fiskalnego nie są prawidłowe." + Environment.NewLine;
                case 4393413: return "Od momentu użycia karty z danymi drukarki karta powinna być przechowywana w drukarce." + Environment.NewLine;
                case 4393414: return "Błąd odczytu informacji statusowych o drukarce z karty – wymagany przegląd." + Environment.NewLine;
                case 4393415: return "Błąd zapisu konfiguracji drukarki na karcie z danymi drukarki, sprawdź warunki wywołania operacji." + Environment.NewLine;
                case 4393416: return "Drukarka oczekuje na wymienienie modułu pamięci fiskalnej, błąd inicjalizacji struktury bankowej pamięci fiskalnej lub wstępne przepisanie wyniku odpytywania nowego mechanizmu drukującego." + Environment.NewLine;
                case 4393417: return "Błąd mechanizmu drukującego – sprzeczny wynik odpytywania modułu pamięci mechanizmu drukującego." + Environment.NewLine;
                // Code 4393418 says the time or date was changed in archive mode, which is not
                // allowed.
                case 4393418: return "Zmieniono czas lub datę w trybie archiwum, operacja niedozwolona." + Environment.NewLine;
                // Code 4393419 says nothing changed, so the operation was not performed.
                case 4393419: return "Brak zmian, operacja niewykonywana." + Environment.NewLine;
                case 4393420: return "Komunikacja ze skanerem fiskalnym." + Environment.NewLine;
                case 4393433: return "Drukarka oczekuje na wymiane pamięci mechanizmu drukującego.." + Environment.NewLine;
                case 4393434: return "Przerwa w komunikacji ze skanerem fiskalnym – wezwij serwis." + Environment.NewLine;
                case 4393435: return "Zabezpieczenie nadprądowe zasilania drukarki - kod błędu bieżącej porcji danych przekazanych do drukarki." + Environment.NewLine;
                case 4393444: return "Niepoprawność sumy modułów pamięci fiskalnej FPM1 i FPM2." + Environment.NewLine;
                // Code 4393445 says there are no tokens, so legally restricted operations cannot
                // run. 4393820 reports tokens missing for the service inspection in particular.
                case 4393445: return "Brak żetonów, wykonanie operacji prawnie zastrzeżonych niemożliwe." + Environment.NewLine;
                case 4393446: return "Błąd pamięci systemowej - pamięć stała. Wymagane wezwanie serwisu." + Environment.NewLine;
                case 4393512: return "Przekroczony stan alarmowy bufora mechanizmu drukującego." + Environment.NewLine;
                case 4393513: return "Wykrycie zablokowania bufora w mechanizmie drukującym (found buffer block)." + Environment.NewLine;
                case 4393613: return "Bateria słaba - należy wezwać serwiseprzywrócić sygnał zewnętrzny." + Environment.NewLine;
                case 4393614: return "Uszkodzona pamięć eksploatacyjna pamięci fiskalnej (RAM)." + Environment.NewLine;
                case 4393615: return "Zmieniono wersję firmware, FPM2 - niedozwolone w proponowany dzień.." + Environment.NewLine;
                case 4393616: return "Wykryto inny zakres suma i bank fiskalny, wezwij serwis." + Environment.NewLine;
                // Code 4393617 reports the printer power overcurrent protection. 4393435 and
                // 4394163 add detail about the data portion involved.
                case 4393617: return "Zabezpieczenie nadprądowe zasilania drukarki." + Environment.NewLine;
                case 4393618: return "Przekroczony dopuszczalny limit odblokowań pamięci DANYCH po fiskalizacji drukarki, tryb fabryczny." + Environment.NewLine;
                case 4393622: return "Bufor danych elektronicznych przepełniony." + Environment.NewLine;
                // Code 4393713 says the RTC date or time was changed on a day when this is not
                // allowed. 4391392 is the date-only variant.
                case 4393713: return "Zmieniono date lub czas w RTC, niedozwolone w proponowany dzień." + Environment.NewLine;
                case 4393714: return "Okres kalibracji RTC nie wypełniony w proponowany dzień zmiany daty/czasu RTC." + Environment.NewLine;
                case 4393715: return "Stan RAM mechanizmu drukującego nie został ważony przed odpytywaniem pamięci." + Environment.NewLine;
                case 4393716: return "Nieprawidłowe pole CRC | Alert: stan modułu / uszkodzony FPM2." + Environment.NewLine;
                case 4393717: return "Alert: Nieprawidłowe pole CRC | Alert: stan modułu / uszkodzony FPM1." + Environment.NewLine;
                case 4393718: return "Błąd bufora mechanizmu drukującego." + Environment.NewLine;
                case 4393719: return "Stan mechanizmu drukującego nie został ważony przed rozpoczyna nim operacji." + Environment.NewLine;
                case 4393720: return "Błąd komunikacji RS232 mechanizmu drukującego." + Environment.NewLine;
                case 4393721: return "Nieprawidłowa wartość w polu CRC PF." + Environment.NewLine;
                case 4393763: return "Rozpoznanie płytka FPM2 = zgodna" + Environment.NewLine;
                case 4393764: return "Bank pamięci fiskalnej uszkodzony." + Environment.NewLine;
                // Codes 4393812 and 4393813 return the same buffer alarm text, and unlike most
                // entries it has no final period.
                case 4393812: return "Przekroczony stan alarmowy bufora" + Environment.NewLine;
                case 4393813: return "Przekroczony stan alarmowy bufora" + Environment.NewLine;
                case 4393814: return "Błąd komunikacji pamięci fiskalnej. Wymagany przegląd serwisowy." + Environment.NewLine;
                case 4393815: return "Błąd transmisji między mechanizmem drukującym a modułem pamięci fiskalnej ." + Environment.NewLine;
                case 4393818: return "Błąd pamięci mechanizmu drukującego." + Environment.NewLine;
                case 4393819: return "Bufor danych elektronicznych wyłączony, okresowy składany raport fiskalny nie będzie zawierał sumy całkowitej obrotu." + Environment.NewLine;
                case 4393820: return "We wskazanych modułach FPM brak żetonów wymaganych do wykonania operacji PRZEGLĄD SERWISOWY." + Environment.NewLine;
                case 4393823: return "Instalacja modułów pamięci fiskalnych." + Environment.NewLine;
                case 4393825: return "Błąd ogólny pamięci fiskalnej." + Environment.NewLine;
                case 4393827: return "Drukarka niekompatybilna z datą ustalona w RTC - niemożliwe włączenie pamięci fiskalnej." + Environment.NewLine;
                case 4393828: return "Drukarka bez obsługi BDE. Wymagany przegląd serwisowy!." + Environment.NewLine;
                case 4393829: return "Bufor BDE maksymalnie pełny zalecana archiwizacja PF." + Environment.NewLine;
                case 4393830: return "Błąd systemowy pamięci fiskalnej. Wymagany przegląd serwisowy." + Environment.NewLine;
                // Code 4393963 says a PF service inspection is required and gives about 15 days of
                // printer operation from the alert date.
                case 4393963: return "Wymagany przegląd serwisowy PF - istnieje około 15 dni działania drukarki od daty alertu." + Environment.NewLine;
                case 4393964: return "Alert: Uszkodzona pamięć fiskalna MASTERPF. Przegląd serwisowy!" + Environment.NewLine;
                case 4393965: return "Błąd mechanizmu drukującego – sprzeczny wynik odpytywania pamięci mechanizmu drukującego – dane stałe." + Environment.NewLine;
                case 4393966: return "Przekroczona hybrydowa suma kontrolna pamięci fiskalnej, wymagany przegląd serwisowy PF." + Environment.NewLine;
                case 4393967: return "Stan komunikacji z FPM1." + Environment.NewLine;
                case 4393968: return "Alert: Zmiana trybjunior/proƒ dopuszczalna." + Environment.NewLine;
                case 4393992: return "Komunikacja mechanizmu drukującego z FPM1" + Environment.NewLine;
                case 4393996: return "Alert: Błąd mechaniki pamięci systemowej. Przegląd serwisowy." + Environment.NewLine;
                case 4393997: return "Przekroczono pamięć mechanizmu drukującego.." + Environment.NewLine;
                case 4394002: return "Alert: Nieprawidłowa zgodność wersji firmware pamięci fiskalnej z parametrem programowania pamięci fiskalnej" + Environment.NewLine;
                case 4394003: return "Alert: Stan komunikacji FPM2 i FPM1" + Environment.NewLine;
                case 4394004: return "Alert: Przekroczony maksymalny stan pamięci fiskalnej, przeglądy serwisowe, zapis danych o zbliżeniu się, program polityczny" + Environment.NewLine;
                case 4394012: return "Nieprawidłowa zgodność wersji firmware podczas sprawdzania zgodności wersji." + Environment.NewLine;
                // Codes 4394013 and 4394022 both report archive mode and differ only by one extra
                // period.
                case 4394013: return "Drukarka pracuje w trybie archiwalnym.." + Environment.NewLine;
                case 4394022: return "Drukarka pracuje w trybie archiwalnym." + Environment.NewLine;
                case 4394112: return "Alert: Nie nadano numeru seryjnego drukarki." + Environment.NewLine;
                case 4394113: return "Podłączono zasilacz inny niż zaprogramowany w drukarce, niefabryczny możliwość uszkodzenia pamięci fiskalnej.." + Environment.NewLine;
                case 4394114: return "Przekroczony limit obrotu w kasie urządzenia fiskalnego." + Environment.NewLine;
                // Code 4394115 says FPM is not enabled, so the command or its parameter is
                // skipped.
                case 4394115: return "FPM nie załączony, komenda/parametr komendy pomijana." + Environment.NewLine;
                case 4394117: return "Uszkodzone moduły pamięci fiskalnej, wymagana wymiana na nowe." + Environment.NewLine;
                case 4394118: return "Niesprawna komunikacja mechanizmu drukującego z modułami pamięci fiskalnej." + Environment.NewLine;
                case 4394119: return "Bufor danych elektronicznych przepełniony." + Environment.NewLine;
                case 4394120: return "Błąd mechanika czytającej pamięć mechanizmu drukującego." + Environment.NewLine;
                case 4394121: return "Niedopasowana hybrydowa suma kontrolna pamięci fiskalnej." + Environment.NewLine;
                // Code 4394122 says reading memory status from the scanner failed after three
                // attempts.
                case 4394122: return "Błąd odczytu informacji statusowej o pamięci z skanera – odczyt pamięci nie udał się po 3-krotnym próbnym odczycie." + Environment.NewLine;
                case 4394132: return "Przekroczony dopuszczalny wynik wykorzystania pamięci fiskalnej, zalecane prewencyjne zbliżenie z nowym skanerem fiskalnym." + Environment.NewLine;
                case 4394133: return "Bufor danych elektronicznych przepełniony." + Environment.NewLine;
                case 4394134: return "Uszkodzona pamięć eksploatacyjna pamięci fiskalnej (RAM)." + Environment.NewLine;
                case 4394162: return "Stan RAM analizowany po alercie skanu." + Environment.NewLine;
                case 4394163: return "Zabezpieczenie nadprądowe zasilania drukarki - kod błędu ostatnio przekazanej partii danych pokazuje informację dla symulacji." + Environment.NewLine;
                // Code 4394164 says the RTC date does not match the recommended settings. 4394165
                // reports an invalid RTC clock read.
                case 4394164: return "Data w RTC nie zgodna z zalecanymi ustaleniami." + Environment.NewLine;
                case 4394165: return "Nieprawidłowy odczyt zegara RTC." + Environment.NewLine;
                case 4394166: return "Błąd zapisu danych do pamięci fiskalnej Commonwealth Of Nations 13 na parkowanie." + Environment.NewLine;
                case 4394167: return "Niedozwolony terminal. Wykryto inną płytę główną niż książę, wezwij serwis." + Environment.NewLine;
                case 4394168: return "Pomyślnie załadowano aktualizację do banku 1. Fiskalizacja możliwa po 24 godz. od daty aktualizacji." + Environment.NewLine;
                case 4394169: return "Stan komunikacji pamięci fiskalnej." + Environment.NewLine;
                case 4394170: return "Alert – sprzeczny wynik analizy przesłanej porcji danych." + Environment.NewLine;
                // The last group starts at 4456449 and runs in consecutive labels to 4456463.
                case 4456449: return "Stan alarmowy DRM flash dla programu fiskalnego." + Environment.NewLine;
                case 4456450: return "Błąd komunikacji pamieci fiskalnej z drukarką, sprawdzić połączenie z urządzeniem rejestrującym (przy braku połączenia ze skanerem PF-em blokada fiskalizacji drukarki." + Environment.NewLine;
                case 4456451: return "Komunikacja ze skanerem fiskalnym - błąd odczytu danych ze skanera." + Environment.NewLine;
                case 4456452: return "Przekroczona maksymalna możliwa ilość stanów pamięci fiskalnej podczas odczytu parametrów (licznik zbliżeń -> panel operatora)." + Environment.NewLine;
                case 4456453: return "Stan komunikacji z skanerem PF." + Environment.NewLine;
                case 4456454: return "Uszkodzona pamiec fiskalna, brak podstawowych statusów." + Environment.NewLine;
                case 4456455: return "Przekroczony dopuszczalny limit odblokowań pamięci DANYCH po fiskalizacji drukarki w trybie żetonów." + Environment.NewLine;
                case 4456456: return "Przerwa w komunikacji w buforem danych elektronicznych." + Environment.NewLine;
                case 4456457: return "Stan alarmowy flash mechanizmu drukującego." + Environment.NewLine;
                // Code 4456458 reports an invalid fiscal memory date range.
                case 4456458: return "Nieprawidłowy zakres daty pamięci fiskalnej." + Environment.NewLine;
                case 4456459: return "Przekroczony dopuszczalny wynik wykorzystania pamięci fiskalnej, zalecane prewencyjne zbliżenie z nowym skanerem fiskalnym, morze ekowali drukarkę bez żetonów." + Environment.NewLine;
                case 4456460: return "Błąd sumy mechanizmu drukującego.æËÓóæà rozpoczęto pobieranie danych z DDE." + Environment.NewLine;
                case 4456461: return "Przekroczony dopuszczalny wynik wykorzystania pamięci fiskalnej, zalecane prewencyjne zbliżenie z nowym skanerem fiskalnym! Alert pojawi się 17.09 20 rano." + Environment.NewLine;
                case 4456462: return "Błąd pamięci fiskalnej sumy kontrolnej pamięci fiskalnej 2, kuracja banku 2." + Environment.NewLine;
                // Code 4456463 reports conflicting fiscal memory data and a printing mechanism
                // error. It is the highest code with its own text.
                case 4456463: return "Sprzeczne dane pamięci fiskalnej. Błąd mechanizmu drukującego." + Environment.NewLine;
                // Any other code returns "Nie istnieje błąd o kodzie: " followed by klucz in
                // decimal, with no line break. For example GetError(20) returns "Nie istnieje błąd
                // o kodzie: 20", because 19 to 31 have no labels. A new message needs its own case
                // label above this line.
                default: return "Nie istnieje błąd o kodzie: " + klucz;
            }
        }

        #endregion
    }
}
