/*
 * Sends receipts to a Posnet fiscal printer through the ToolPosnet driver calls, and tests the
 * connection to it. AddReceipt and CheckConnection each build a device handle from Parametr, open
 * the device, and close it again before returning. AddReceipt first reads the printer's VAT table
 * with getVat into the stawkiVAT field, then setReceipt sends the lines, the subtotal and the
 * closing. getVATId reads that field, so getVat must have filled it on the same instance before
 * lines are formatted. Results come back as a Message whose Error, Msg and PrintError fields carry
 * the outcome, and the two public methods turn any exception into such a Message.
 */
using lormeVan.Fiscalization.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace lormeVan.Fiscalization.Interface
{
    /// <summary>
    /// Driver for Posnet registers behind IKasa; it is stateful only through stawkiVAT, so one
    /// instance should not be shared by overlapping receipts.
    /// </summary>
    class Posnet : IKasa
    {

        /// <summary>
        /// VAT rates as last read from the printer, in response order; each Order is the zero-based
        /// position that getVATId sends as the line's VAT index.
        /// </summary>
        private List<VAT> stawkiVAT = new List<VAT>();

        /// <summary>
        /// Runs the whole sale: configure the handle, open the device, load VAT rates, print the
        /// receipt, then close. Each failing stage copies its Msg into result and skips the later
        /// stages.
        /// </summary>
        public Message AddReceipt(Parametr param, List<Line> lines)
        {
            Message result = new Message() { Error = false, Msg = $"{Lang.lang["Informacja.Operacja"]}" };
            try
            {
                IntPtr device_handle = IntPtr.Zero;

                int connectionType = 0;

                // Maps the configured link to the integer handed to POS_CreateDeviceHandle: RS232
                // gives 1, USB gives 2, NETWORK gives 3, and any other value falls back to 1 as if
                // it were RS232.
                switch (param.TypeConnection)
                {
                    case Connection.RS232:
                        connectionType = 1;
                        break;
                    case Connection.USB:
                        connectionType = 2;
                        break;
                    case Connection.NETWORK:
                        connectionType = 3;
                        break;
                    default:
                        connectionType = 1;
                        break;
                }

                device_handle = ToolPosnet.POS_CreateDeviceHandle(connectionType);
                ToolPosnet.POS_SetDebugLevel(device_handle, 4294967294u);
                string parametrs = string.Empty;

                // Serial and USB send one combined port and speed string. Network sends host and
                // port as two separate parameters, so here parametrs is used only in error text.
                switch (param.TypeConnection)
                {
                    case Connection.RS232:

                        parametrs = $"NAZWA_PORTU={param.Name}, SZYBKOSC={param.Speed}";
                        ToolPosnet.POS_SetDeviceParam(device_handle, 131073u, parametrs);
                        break;
                    case Connection.USB:

                        parametrs = $"NAZWA_PORTU={param.Name}, SZYBKOSC={param.Speed}";
                        ToolPosnet.POS_SetDeviceParam(device_handle, 131073u, parametrs);
                        break;
                    case Connection.NETWORK:

                        // A Name of the form host:port splits into exactly two parts. A name with
                        // no colon, or with more than one colon, gives a different length and
                        // returns an error before the device is opened.
                        var tmp = param.Name.Split(':');

                        if (tmp.Length == 2)
                        {
                            parametrs = $"IP_ADDRESS={tmp[0].Trim()}, TCP_PORT={tmp[1].Trim()}";
                            ToolPosnet.POS_SetDeviceParam(device_handle, 131077u, tmp[0].Trim());
                            ToolPosnet.POS_SetDeviceParam(device_handle, 131078u, tmp[1].Trim());

                        }
                        else
                        {
                            return new Message() { Error = true, Msg = "Niepoprawny format dla adres IP" };
                        }

                        break;
                    default:

                        parametrs = $"NAZWA_PORTU={param.Name}, SZYBKOSC={param.Speed}";
                        ToolPosnet.POS_SetDeviceParam(device_handle, 131073u, parametrs);
                        break;
                }

                // A zero pointer means the open failed. The error code is then read from
                // device_handle, not from the device, because no device handle exists yet.
                IntPtr hLocalDevice = ToolPosnet.POS_OpenDevice(device_handle);

                if (hLocalDevice == IntPtr.Zero)
                {
                    // obsługa błędów wykonania funkcji POS_OpenDevice

                    // poniżej przykład obsługi za pomocą funkcji POS_GetErrorString
                    string error = Marshal.PtrToStringAnsi(ToolPosnet.POS_GetErrorString(ToolPosnet.POS_GetError(device_handle), pntdriver.POS_ERROR_TRANSLATION_LANGUAGE_IN_USE));

                    result.Error = true;
                    result.Msg = $"{Lang.lang["Blad.OtwarcieUrzadzenia"]}{parametrs} - {error}";
                }
                else
                {

                    //pobieramy stawki VAT na potrzeby dalszej operacji
                    Message msgVat = getVat(hLocalDevice);

                    // Without the VAT table, getVATId could not map any rate, so no receipt is
                    // started when the read fails.
                    if (msgVat.Error)
                    {
                        result.Error = true;
                        result.Msg = msgVat.Msg;
                    }
                    else
                    {
                        // setReceipt does its own cancelling on failure, so this method only
                        // forwards its Error and Msg.
                        Message resultSet = setReceipt(hLocalDevice, lines, param.PaymentName, param.PaymentId, param.NIP, param.Number);

                        if (resultSet.Error)
                        {
                            result.Error = true;
                            result.Msg = resultSet.Msg;
                        }
                        else
                        {
                            result.Error = false;
                            result.Msg = resultSet.Msg;

                            // dla drukarek ów-line trzeba sprawdzić czy nie ma błędy z kolejka druku
                            if (resultSet.PrintError.HasValue)
                            {
                                // PrintError is copied only when true; a false or missing value
                                // leaves result.PrintError untouched.
                                if (resultSet.PrintError.Value)
                                {
                                    result.PrintError = resultSet.PrintError;
                                }
                            }
                        }
                    }
                }

                // The device is closed before the handle it was opened from is destroyed. Both
                // calls are skipped when an exception jumps to the catch below.
                ToolPosnet.POS_CloseDevice(hLocalDevice);
                ToolPosnet.POS_DestroyDeviceHandle(device_handle);
            }
            catch (Exception ex)
            {
                // Any exception replaces the whole result, so a PrintError set earlier is dropped
                // along with the previous message.
                result = new Message() { Error = true, Msg = ex.Message };
            }

            return result;
        }

        /// <summary>
        /// Finds the rate whose stored Value, with "%" removed, equals the trimmed line rate.
        /// Example: Value "23%" and item.VAT " 23 " match and return that rate's Order. On
        /// duplicates the first in response order wins, and no match returns -1.
        /// </summary>
        private int getVATId(string stawka)
        {
            VAT vat = stawkiVAT.Where(a => a.Value.Replace("%", "") == stawka.Trim()).FirstOrDefault();
            if (vat != null)
            {
                return vat.Order;
            }

            return -1;
        }

        /// <summary>
        /// Reads the last error code for the given handle and turns it into ANSI text. Any
        /// exception during the lookup yields an empty string instead.
        /// </summary>
        private string GetError(IntPtr hRequest)
        {
            string result = string.Empty;

            try
            {
                uint nLastError = ToolPosnet.POS_GetError(hRequest);
                result = Marshal.PtrToStringAnsi(ToolPosnet.POS_GetErrorString(nLastError, pntdriver.POS_ERROR_TRANSLATION_LANGUAGE_IN_USE));
            }
            catch (Exception)
            {
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Prints one receipt as a chain of driver requests: optional cancelled-receipt number,
        /// start, one request per line, subtotal, close, then a service-status check. If
        /// result.Error is true at the end, a cancel-receipt request is sent.
        /// </summary>
        private Message setReceipt(IntPtr hLocalDevice, List<Line> lines, string paymentName, string paymentId, string NIP, string numerPA)
        {
            // buffory na wartości tekstowe i numeryczne
            StringBuilder svalue = new StringBuilder(250);
            // Shared buffers for POS_PopResponseValue: the field type text goes into stype and its
            // value into svalue, limited to 250 characters.
            StringBuilder stype = new StringBuilder(16);

            Message result = new Message() { Error = false, Msg = $"{Lang.lang["Informacja.Operacja"]}" };
            uint status;

            // A failure here sets Error, yet the start request below is still sent. The lines are
            // then skipped, and the final cancel runs.
            if (!string.IsNullOrEmpty(numerPA))
            {
                // numer paragonu anulowanego 
                IntPtr hRequestPa = ToolPosnet.POS_CreateRequestEx(hLocalDevice, pntdriver.POS_REQUEST_TYPE_SET_PARAMETERS, $"NUMER_PARAGONU={numerPA}");
                ToolPosnet.POS_PostRequest(hRequestPa, 0);
                ToolPosnet.POS_WaitForRequestCompleted(hRequestPa, 5000);

                status = ToolPosnet.POS_GetRequestStatus(hRequestPa);
                if (status != pntdriver.POS_NO_ERROR)
                {
                    result.Error = true;
                    result.Msg = $"{Lang.lang["Blad.PA"]}{ToolPosnet.GetError(status)}";
                }
                ToolPosnet.POS_DestroyRequest(hRequestPa);
            }

            // Opens a sales receipt. If this fails, result is replaced, so an earlier
            // cancelled-number error message is overwritten.
            IntPtr hRequest = ToolPosnet.POS_CreateRequest(hLocalDevice, pntdriver.POS_REQUEST_TYPE_START_RECEIPT);

            ToolPosnet.POS_PushRequestParam(hRequest, pntdriver.POS_PARAM_START_RECEIPT_TYPE, pntdriver.POS_PARAM_START_RECEIPT_TYPE_SALES);

            ToolPosnet.POS_PostRequest(hRequest, 0);
            ToolPosnet.POS_WaitForRequestCompleted(hRequest, 2000);

            status = ToolPosnet.POS_GetRequestStatus(hRequest);

            if (status != pntdriver.POS_NO_ERROR)
            {
                result = new Message() { Error = true, Msg = $"{Lang.lang["Blad.Rozpoczyna"]}{ToolPosnet.GetError(status)}" };
            }
            else
            {
                // At this point result.Error can only have been set by the
                // cancelled-receipt-number step.
                if (!result.Error)
                {
                    decimal sumPozycji = 0;

                    // An empty line list is an error, so no empty receipt is ever closed; the
                    // cancel at the end runs instead.
                    if (lines.Count == 0)
                    {
                        result.Error = true;
                        result.Msg = $"{Lang.lang["Brak.PozycjiParagon"]}";
                    }
                    else
                    {
                        foreach (var item in lines)
                        {
                            // Converts the price to integer hundredths, truncating toward zero.
                            // Example: a price of 12.34 gives 1234, and 1.999 gives 199.
                            int cenaint = (int)(item.Price * 100);

                            int idVAT = getVATId(item.VAT);

                            // Keeps the total in hundredths. Example: 2 items at 1234 add 2468 to
                            // sumPozycji.
                            sumPozycji += (decimal)cenaint * item.Qty;
                            // Builds the line text for the driver. Example: name Bread, Qty 2,
                            // price 1234 and rate index 0 give "Bread",2X1234,VAT%=0 with the name
                            // in quotes.
                            string s = String.Format("\"{0}\",{1}X{2},VAT%={3}", item.Name, item.Qty, cenaint, idVAT);

                            // The line is encoded to bytes with the process default encoding, and
                            // those bytes are read back as Windows-1250 before being sent as the
                            // request text.
                            hRequest = ToolPosnet.POS_CreateRequestEx(hLocalDevice, pntdriver.POS_REQUEST_TYPE_PRINT_FREE_FISCAL_RECEIPT_LINE
                               , Encoding.GetEncoding("Windows-1250").GetString(Encoding.Default.GetBytes(s)));

                            ToolPosnet.POS_PostRequest(hRequest, 0);
                            ToolPosnet.POS_WaitForRequestCompleted(hRequest, 2000);

                            status = ToolPosnet.POS_GetRequestStatus(hRequest);

                            if (status != pntdriver.POS_NO_ERROR)
                            {
                                result.Error = true;
                                result.Msg = $"{item.Name} - {Lang.lang["Blad.Dodawania"]} {ToolPosnet.GetError(status)}";
                                // Stops at the first rejected line. Later lines are not sent, and
                                // the cancel at the end runs.
                                break;
                            }

                            ToolPosnet.POS_DestroyRequest(hRequest);
                        }
                    }

                    if (!result.Error)
                    {
                        // Keeps at most 11 characters of the payment name. Example: "Karta
                        // kredytowa" becomes "Karta kredy".
                        if (paymentName.Length > 11)
                        {
                            paymentName = paymentName.Substring(0, 11);
                        }

                        // Sends the subtotal with the integer total in hundredths (for example
                        // PRZYCISK_F=2468), along with the payment text and payment id.
                        hRequest = ToolPosnet.POS_CreateRequestEx(hLocalDevice,
                                                     pntdriver.POS_REQUEST_TYPE_PRINT_FISCAL_RECEIPT_SUBTOTAL,
                                                        $"PRZYCISK_F={(int)sumPozycji},TEKST_ZAPLATY={paymentName},ID_ZAPLATY={paymentId}");

                        ToolPosnet.POS_PostRequest(hRequest, 0);
                        ToolPosnet.POS_WaitForRequestCompleted(hRequest, 5000);

                        status = ToolPosnet.POS_GetRequestStatus(hRequest);

                        if (status != pntdriver.POS_NO_ERROR)
                        {
                            result.Error = true;
                            result.Msg = $"{Lang.lang["Blad.WydrukuPozycji"]}{ToolPosnet.GetError(status)}";
                        }
                        else
                        {
                            ToolPosnet.POS_DestroyRequest(hRequest);
                            // Closes the receipt with the same total that was sent in the
                            // subtotal.
                            hRequest = ToolPosnet.POS_CreateRequestEx(hLocalDevice,
                                                         pntdriver.POS_REQUEST_TYPE_PRINT_CLOSED_FISCAL_RECEIPT,
                                                            $"PRZYCISK_F={(int)sumPozycji}");

                            ToolPosnet.POS_PostRequest(hRequest, 0);
                            ToolPosnet.POS_WaitForRequestCompleted(hRequest, 2000);

                            status = ToolPosnet.POS_GetRequestStatus(hRequest);

                            if (status != pntdriver.POS_NO_ERROR)
                            {

                                // This one close status (65540) does not fail the receipt
                                // directly. A service-status request is sent instead, and its
                                // fields decide the message.
                                if (status == 65540u)
                                {
                                    ToolPosnet.POS_DestroyRequest(hRequest);
                                    hRequest = ToolPosnet.POS_CreateRequest(hLocalDevice, pntdriver.POS_REQUEST_TYPE_CHECK_SERVICE_STATUS);
                                    ToolPosnet.POS_PostRequest(hRequest, 0);
                                    ToolPosnet.POS_WaitForRequestCompleted(hRequest, 2000);

                                    // jeżeli to drugi raz to pokaż błąd (unknow error)
                                    if (ToolPosnet.POS_GetRequestStatus(hRequest) == pntdriver.POS_NO_ERROR)
                                    {

                                        // The first pass sees buffers that have not been filled
                                        // yet and matches nothing. Each later pass checks the
                                        // field just popped, until the driver reports no more
                                        // values.
                                        do
                                        {
                                            // Only fields whose type text is "2" are examined.
                                            // Values 1–3 and 5–10 each choose a message, set
                                            // PrintError true and clear Error, so the receipt is
                                            // not cancelled. Other values leave result as it was.
                                            if (stype.ToString() == "2")
                                            {
                                                string a = svalue.ToString();
                                                switch (a)
                                                {
                                                    case "1":
                                                        result.Msg = $"{Lang.lang["Blad.Agresywny"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "2":
                                                        result.Msg = $"{Lang.lang["Blad.Zagregowana"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "3":
                                                        result.Msg = $"{Lang.lang["Blad.Uzupelnianie"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "5":
                                                        result.Msg = $"{Lang.lang["Blad.Stan"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "6":
                                                        result.Msg = $"{Lang.lang["Blad.Limit"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "7":
                                                        result.Msg = $"{Lang.lang["Blad.Czujnik"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "8":
                                                        result.Msg = $"{Lang.lang["Blad.Informacja"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "9":
                                                        result.Msg = $"{Lang.lang["Blad.Raporty"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;
                                                    case "10":
                                                        result.Msg = $"{Lang.lang["Blad.Ustawienie"]}";
                                                        result.PrintError = true;
                                                        result.Error = false;
                                                        break;

                                                    default:
                                                        break;
                                                }
                                            }
                                        } while (ToolPosnet.POS_PopResponseValue(hRequest, stype, svalue, 250) == pntdriver.POS_NO_ERROR); //odczyt kolejnych pól odpowiedzi
                                    }
                                    else
                                    {
                                        // When the status request itself fails, the receipt ends
                                        // as an error, so the cancel at the end runs.
                                        result.Error = true;
                                        result.Msg = "Nieznany błąd drukarki";
                                    }
                                }
                                else
                                {
                                    // Any other close failure is an error, and the cancel at the
                                    // end runs.
                                    result.Msg = $"{Lang.lang["Blad.WydrukDokumentu"]}{ToolPosnet.GetError(status)}";
                                    result.Error = true;
                                }
                            }
                            else
                            {
                                // After a successful close, the service status is still checked.
                                // If that check fails, Error is set and the cancel below runs.
                                ToolPosnet.POS_DestroyRequest(hRequest);
                                hRequest = ToolPosnet.POS_CreateRequest(hLocalDevice, pntdriver.POS_REQUEST_TYPE_CHECK_SERVICE_STATUS);
                                ToolPosnet.POS_PostRequest(hRequest, 0);
                                ToolPosnet.POS_WaitForRequestCompleted(hRequest, 2000);
                                status = ToolPosnet.POS_GetRequestStatus(hRequest);
                                if (status != pntdriver.POS_NO_ERROR)
                                {
                                    result.Error = true;
                                    result.Msg = $"{Lang.lang["Blad.Drukarki"]}{ToolPosnet.GetError(status)}";
                                }
                                else
                                {
                                    //odczyt kolejnych pól odpowiedzi
                                    while (ToolPosnet.POS_PopResponseValue(hRequest, stype, svalue, 250) == pntdriver.POS_NO_ERROR)
                                    {
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // A line failure has already set Error. This branch sends nothing further,
                        // so the cancel that follows closes the receipt.
                        result.Error = true;
                    }
                }
            }


            // Runs for every failure path above, including a failed start or an empty line list. A
            // failed cancel replaces Msg but leaves Error true.
            if (result.Error)
            {
                hRequest = ToolPosnet.POS_CreateRequest(hLocalDevice, pntdriver.POS_REQUEST_TYPE_CANCEL_RECEIPT);
                ToolPosnet.POS_PostRequest(hRequest, 0);
                ToolPosnet.POS_WaitForRequestCompleted(hRequest, 2000);
                status = ToolPosnet.POS_GetRequestStatus(hRequest);
                if (status != pntdriver.POS_NO_ERROR)
                {
                    result.Msg = $"{Lang.lang["Blad.AnulacjaParagonu"]}{ToolPosnet.GetError(status)}";
                }

                ToolPosnet.POS_DestroyRequest(hRequest);
            }

            return result;
        }

        /// <summary>
        /// Asks the printer for its fiscal info and stores every returned field as a VAT entry. The
        /// outcome is reported in the Message, and stawkiVAT is replaced only when both the wait
        /// and the request succeed.
        /// </summary>
        private Message getVat(IntPtr hLocalDevice)
        {
            Message result = new Message() { Error = false, Msg = $"{Lang.lang["Informacja.Operacja"]}" };
            try
            {

                IntPtr hRequest = ToolPosnet.POS_CreateRequest(hLocalDevice, pntdriver.POS_REQUEST_TYPE_GET_FISCAL_INFO);

                ToolPosnet.POS_PostRequest(hRequest, 0);

                // The wait's own return code is checked first; the request status is read only
                // after the wait succeeds.
                uint status = ToolPosnet.POS_WaitForRequestCompleted(hRequest, 5000);
                if (status != pntdriver.POS_NO_ERROR)
                {

                    result.Error = true;
                    result.Msg = $"{Lang.lang["Blad.OczekiwanePotwierdzenia"]}{status.ToString()}{Lang.lang["Blad.Funkcji"]}{ToolPosnet.POS_GetErrorString(status, pntdriver.POS_ERROR_TRANSLATION_LANGUAGE_IN_USE).ToString()}";
                }
                else
                {
                    // buffory na wartości tekstowe i numeryczne
                    StringBuilder svalue = new StringBuilder(250);
                    StringBuilder stype = new StringBuilder(16);

                    status = ToolPosnet.POS_GetRequestStatus(hRequest);

                    if (status != pntdriver.POS_NO_ERROR)
                    {
                        result.Error = true;
                        result.Msg = $"{Lang.lang["Bladd.WykonaniaFunkcji"]}{status.ToString()}{Lang.lang["Blad.Funkcji"]}{ToolPosnet.POS_GetErrorString(status, pntdriver.POS_ERROR_TRANSLATION_LANGUAGE_IN_USE).ToString()}";
                    }
                    else
                    {
                        // A fresh list is made, so rates from an earlier call never mix with the
                        // new ones.
                        stawkiVAT = new List<VAT>();

                        int i = 0;
                        //odczyt danych które zebrano
                        while (ToolPosnet.POS_PopResponseValue(hRequest, stype, svalue, 250) == pntdriver.POS_NO_ERROR)
                        {
                            // Each popped field becomes one entry with its type as Name, its value
                            // as Value, and its position as Order. Example: the third field popped
                            // gets Order 2.
                            stawkiVAT.Add(new VAT() { Name = stype.ToString().Trim(), Value = svalue.ToString().Trim(), Order = i });
                            i++;
                        }
                    }
                }

                ToolPosnet.POS_DestroyRequest(hRequest);
            }
            catch (Exception ex)
            {
                // An exception here is returned with Error true, so callers stop before any line
                // is printed.
                result = new Message()
                {
                    Error = true,
                    Msg = $"{Lang.lang["Blad.Ogolny"]}{ex.Message}{Environment.NewLine}{Lang.lang["Dane.Ogolny"]}{Environment.NewLine}{ex.StackTrace}"
                };
            }

            return result;
        }

        /// <summary>
        /// Opens the device to prove the link. When TestVAT is set, it also reads the VAT table and
        /// lists the rates in Msg instead of a success text.
        /// </summary>
        public Message CheckConnection(Parametr param)
        {
            Message result = new Message() { Error = false, Msg = $"{Lang.lang["Sukces.PolaczenieNawiazane"]}" };
            try
            {
                IntPtr device_handle = IntPtr.Zero;

                int connectionType = 0;

                switch (param.TypeConnection)
                {
                    case Connection.RS232:
                        connectionType = 1;
                        break;
                    case Connection.USB:
                        connectionType = 2;
                        break;
                    case Connection.NETWORK:
                        connectionType = 3;
                        break;
                    default:
                        connectionType = 1;
                        break;
                }

                // Serial and USB share one string, which also appears in the open-failure message.
                string parametrs = $"NAZWA_PORTU={param.Name}, SZYBKOSC={param.Speed}";
                device_handle = ToolPosnet.POS_CreateDeviceHandle(connectionType);
                ToolPosnet.POS_SetDebugLevel(device_handle, 4294967294u);
                // For network, the host is the part before the first colon and the port is the
                // part after the last colon. A Name with no colon sends the same text for both.
                if (connectionType == 3)
                {
                    ToolPosnet.POS_SetDeviceParam(device_handle, 131077u, param.Name.Split(':').First());
                    ToolPosnet.POS_SetDeviceParam(device_handle, 131078u, param.Name.Split(':').Last());
                }
                else
                {
                    ToolPosnet.POS_SetDeviceParam(device_handle, 131073u, parametrs);
                }

                IntPtr hLocalDevice = ToolPosnet.POS_OpenDevice(device_handle);

                if (hLocalDevice == IntPtr.Zero)
                {
                    // obsługa błędów wykonania funkcji POS_OpenDevice

                    // poniżej przykład obsługi za pomocą funkcji POS_GetErrorString
                    string error = Marshal.PtrToStringAnsi(ToolPosnet.POS_GetErrorString(ToolPosnet.POS_GetError(device_handle), pntdriver.POS_ERROR_TRANSLATION_LANGUAGE_IN_USE));

                    result.Error = true;
                    result.Msg = $"{Lang.lang["Blad.Otwarci"]}{parametrs} - {error}";
                }
                else
                {
                    // Replaces the initial result, so a successful open reports the
                    // Sukces.Polaczenia text.
                    result = new Message() { Error = false, Msg = $"{Lang.lang["Sukces.Polaczenia"]}" };
                }

                if (param.TestVAT)
                {
                    Message msgVat = getVat(hLocalDevice);

                    if (msgVat.Error)
                    {
                        result.Error = true;
                        result.Msg = msgVat.Msg;
                    }
                    else
                    {
                        // On success, Msg is rebuilt to hold only the rate list, one rate per
                        // line, each starting with a newline.
                        result.Msg = string.Empty;
                        foreach (var item in stawkiVAT)
                        {
                            // Drops the STAWKA_VAT_ prefix from the name and upper-cases it. In
                            // the value, each "#" becomes "=" and each double quote becomes a
                            // space.
                            result.Msg += $"{System.Environment.NewLine}{item.Name.Replace("STAWKA_VAT_", string.Empty).ToUpper()}: {item.Value.Replace("#", "=").Replace('"', ' ')}";
                        }
                    }
                }

                ToolPosnet.POS_CloseDevice(hLocalDevice);
                ToolPosnet.POS_DestroyDeviceHandle(device_handle);
            }
            catch (Exception ex)
            {
                result = new Message() { Error = true, Msg = ex.Message };
            }

            return result;
        }
    }
}
