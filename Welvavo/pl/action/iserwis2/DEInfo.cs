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
    public class DEInfo
    {
        private string addressField;

        private DateTime dateField;

        public string Address
        {
            get
            {
                return addressField;
            }
            set
            {
                addressField = value;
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

        public DEInfo()
        {
            TKW1L3mlUyvXmg29jA.RZXsXcyXs();
        }
    }
}
