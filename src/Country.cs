/*
 * Holds a country's id and name together with the list of cities that belong to it, as plain
 * properties over private fields.
 */
using System.Collections.Generic;
namespace CPKnockout.Model
{
    public class Country
    {
        #region Member Variables
        private int _Id;
        private string _Name;
        private IList<City> _Cities;
        #endregion
        #region Constructors
        public Country() { }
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
        /// <summary>
        /// Null until assigned; adding a city here does not set that city's Country or CountryId.
        /// </summary>
        public virtual IList<City> Cities
        {
            get { return _Cities; }
            set { _Cities = value; }
        }
        #endregion
    }
}
