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
    public class TrackDetail
    {
        private string addressField;

        private string zipCodeField;

        private string countryField;

        private string eventNameField;

        private string eventDescriptionField;

        private DateTime eventDateField;

        private string signedByField;

        private DateTime createDateField;

        private string statusTypeField;

        private string statusType1Field;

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

        public string ZipCode
        {
            get
            {
                return zipCodeField;
            }
            set
            {
                zipCodeField = value;
            }
        }

        public string Country
        {
            get
            {
                return countryField;
            }
            set
            {
                countryField = value;
            }
        }

        public string EventName
        {
            get
            {
                return eventNameField;
            }
            set
            {
                eventNameField = value;
            }
        }

        public string EventDescription
        {
            get
            {
                return eventDescriptionField;
            }
            set
            {
                eventDescriptionField = value;
            }
        }

        public DateTime EventDate
        {
            get
            {
                return eventDateField;
            }
            set
            {
                eventDateField = value;
            }
        }

        public string SignedBy
        {
            get
            {
                return signedByField;
            }
            set
            {
                signedByField = value;
            }
        }

        public DateTime CreateDate
        {
            get
            {
                return createDateField;
            }
            set
            {
                createDateField = value;
            }
        }

        public string StatusType
        {
            get
            {
                return statusTypeField;
            }
            set
            {
                statusTypeField = value;
            }
        }

        public string StatusType1
        {
            get
            {
                return statusType1Field;
            }
            set
            {
                statusType1Field = value;
            }
        }

        public TrackDetail()
        {
            TKW1L3mlUyvXmg29jA.RZXsXcyXs();
        }
    }
}
