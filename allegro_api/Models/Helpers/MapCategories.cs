/*
 * Holds one category-mapping record as plain mutable properties, each a get/set pair over its own
 * private field with no checks or side effects. Callers create it with the parameterless
 * constructor, fill it through the setters and read the values back unchanged.
 */
using System.Linq.Expressions;

namespace allegro_api.Models.Helpers
{
    public class MapCategories
    {
        #region Properties

        /// <summary>
        /// Every setter stores what it is given, including null or empty strings, without
        /// validation or change notification.
        /// </summary>
        private string _kat;
        public string Kategoria
        {
            get { return _kat; }
            set
            {
                _kat = value;
            }
        }

        private string _na;
        public string Nazwa
        {
            get { return _na; }
            set
            {
                _na = value;
            }
        }

        private string _pa;
        public string Path
        {
            get { return _pa; }
            set
            {
                _pa = value;
            }
        }

        /// <summary>
        /// The numeric members are nullable, so null remains distinct from 0 and can mark a value
        /// that was never assigned.
        /// </summary>
        private int? _group;
        public int? Group
        {
            get { return _group; }
            set
            {
                _group = value;
            }
        }

        private int? _feat;
        public int? Feature
        {
            get { return _feat; }
            set
            {
                _feat = value;
            }
        }

        /// <summary>
        /// Szablon and Cennik use long? rather than int?, so they can hold values beyond the int
        /// range, up to 9,223,372,036,854,775,807.
        /// </summary>
        private long? _szablon;
        public long? Szablon
        {
            get { return _szablon; }
            set
            {
                _szablon = value;
            }
        }

        private long? _cennik;
        public long? Cennik
        {
            get { return _cennik; }
            set
            {
                _cennik = value;
            }
        }

        private string _kt;
        public string KupTeraz
        {
            get { return _kt; }
            set
            {
                _kt = value;
            }
        }

        private string _spc;
        public string PoziomCenowy
        {
            get { return _spc; }
            set
            {
                _spc = value;
            }
        }

        private string _group_name;
        public string GroupName
        {
            get { return _group_name; }
            set
            {
                _group_name = value;
            }
        }

        private string _feat_name;
        public string FeatureName
        {
            get { return _feat_name; }
            set
            {
                _feat_name = value;
            }
        }

        #endregion

        /// <summary>
        /// Assigns nothing, so every property of a new instance is null until set.
        /// </summary>
        public MapCategories()
        {

        }
    }
}
