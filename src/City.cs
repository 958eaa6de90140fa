/*
 * Holds one city record: name, coordinates, its country as both an object and a numeric id, and
 * lists of its stations and information tips. Every property is a plain get/set over a private
 * field, with no checks.
 */
using System.Collections.Generic;
namespace CPKnockout.Model
{
    public class City
    {
        #region Member Variables
        private int _Id;
        private string _Name;
        private double _Lat;
        private double _Lng;
        private Country _Country;
        /// <summary>
        /// Stays null until a list is assigned, since the constructor creates none, so callers
        /// should check before iterating or adding.
        /// </summary>
        private IList<Station> _Stations;
        private IList<InformationTip> _InformationTips;
        private int _CountryId;
        
        #endregion
        #region Constructors
        public City() { }
        #endregion
        #region Public Properties
        public virtual int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public virtual double Lat
        {
            get { return _Lat; }
            set { _Lat = value; }
        }
        public virtual double Lng
        {
            get { return _Lng; }
            set { _Lng = value; }
        }
        public virtual Country Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        public virtual IList<Station> Stations
        {
            get { return _Stations; }
            set { _Stations = value; }
        }
        public virtual IList<InformationTip> InformationTips
        {
            get { return _InformationTips; }
            set { _InformationTips = value; }
        }
        /// <summary>
        /// Not virtual, unlike the other properties, and separate from Country: setting one leaves
        /// the other as it was.
        /// </summary>
        public int CountryId {
            get { return _CountryId; }
            set { _CountryId = value; }
        }
        #endregion
    }
}
