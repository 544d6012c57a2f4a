using System.Reflection;
using lormeVan.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace lormeVan.Set.Faktury
{
    [Obfuscation]
    public class FiscalDevice
    {
        /// <summary>
        /// Zmienna, pole klasy.
        /// </summary>
        private int com;

        /// <summary>
        /// Zmienna, pole klasy.
        /// </summary>
        private int channel;

        /// <summary>
        /// Zmienna, pole klasy.
        /// </summary>
        private string adresIp;

        /// <summary>
        /// Zmienna, pole klasy.
        /// </summary>
        private int speed;

        /// <summary>
        /// Zmienna, pole klasy.
        /// </summary>
        private string dynIpHost;
        /// <summary>
        /// Właściwość.Pobiera i ustawia wartość pola <b>com</b>.
        /// </summary>
        [Obfuscation]
        public int COM
        {
            get
            {
                return com;
            }
            set
            {
                com = value;
            }
        }

        /// <summary>
        /// Właściwość.Pobiera i ustawia wartość pola <b>channel</b>.
        /// </summary>
        [Obfuscation]
        public int Channel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }

        /// <summary>
        /// Właściwość.Pobiera i ustawia wartość pola <b>adresIp</b>.
        /// </summary>
        [Obfuscation]
        public string Adres_IP
        {
            get
            {
                return adresIp;
            }
            set
            {
                adresIp = value;
            }
        }

        /// <summary>
        /// Właściwość.Pobiera i ustawia wartość pola <b>speed</b>.
        /// </summary>
        [Obfuscation]
        public int Speed
        {
            get
            {
                return speed;
            }
            set
            {
                speed = value;
            }
        }

        /// <summary>
        /// Właściwość.Pobiera i ustawia wartość pola <b>dynIpHost</b>.
        /// </summary>
        [Obfuscation]
        public string DYN_IP_HOST
        {
            get
            {
                return dynIpHost;
            }
            set
            {
                dynIpHost = value;
            }
        }

        public static string getIP(int comValue)
        {
            int comValue2 = comValue;
            string empty = string.Empty;
            int num = 16777216;
            int num2 = 65536;
            int num3 = 256;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            int num7 = 0;
            // Numbers whose top bit was set arrive negative, so they take a separate path below.
            bool flag = comValue < 0;
            // Integer division in C# truncates toward zero, so for a negative input every quotient
            // and remainder below is zero or negative.
            num4 = comValue2 / num;
            int num8 = comValue2 - num4 * num;
            num5 = num8 / num2;
            int num9 = num8 - num5 * num2;
            num6 = num9 / num3;
            num7 = num9 - num6 * num3;
            if (!flag)
            {
                empty = string.Format("{0}.{1}.{2}.{3}", num4, num5, num6, num7);
            }
            else
            {
                empty = string.Format("{0}.{1}.{2}.{3}", 0xFF + num4, 0xFF + num5, 0xFF + num6, 0x100 + num7);
            }
            return empty;
        }
    }
}
