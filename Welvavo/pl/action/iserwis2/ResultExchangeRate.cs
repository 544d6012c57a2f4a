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
    public class ResultExchangeRate
    {
        private DEExchangeRate exchangeRateField;

        private bool resultField;

        private string textField;

        public DEExchangeRate ExchangeRate
        {
            get
            {
                return exchangeRateField;
            }
            set
            {
                exchangeRateField = value;
            }
        }

        public bool Result
        {
            get
            {
                return resultField;
            }
            set
            {
                resultField = value;
            }
        }

        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }

        public ResultExchangeRate()
        {
            TKW1L3mlUyvXmg29jA.RZXsXcyXs();
        }
    }
}
