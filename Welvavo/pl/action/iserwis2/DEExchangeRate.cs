using j3AmrhgkCleVTGdEwA;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Welvavo.pl.action.iserwis2
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "AIS.WS.ADE")]
    public class DEExchangeRate
    {
        private DECurrency currencyField;

        private DateTime dateField;

        private decimal exchnageRateField;

        public DECurrency Currency
        {
            get
            {
                return currencyField;
            }
            set
            {
                currencyField = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return dateField;
            }
            set
            {
                dateField = value;
            }
        }

        public decimal ExchnageRate
        {
            get
            {
                return exchnageRateField;
            }
            set
            {
                exchnageRateField = value;
            }
        }

        public DEExchangeRate()
        {
            TKW1L3mlUyvXmg29jA.RZXsXcyXs();
        }
    }
}
