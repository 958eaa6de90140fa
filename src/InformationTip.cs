/*
 * Holds one information tip: title, description, author, image URL, its own coordinates, and the
 * city it belongs to, kept both as a City reference and as CityId. All properties store the value
 * as given, with no validation.
 */
namespace CPKnockout.Model
{
    public class InformationTip
    {
        #region Member Variables
        private int _Id;
        private string _Title;
        private string _Description;
        private string _Author;
        private string _ImageUrl;
        private City _City;
        /// <summary>
        /// Lat and Lng are separate from the city's own coordinates and are 0 until set; no range
        /// is checked.
        /// </summary>
        private double _Lat;
        private double _Lng;
        private int _CityId;
        #endregion
        #region Constructors
        public InformationTip() { }
        #endregion
        #region Public Properties
        public virtual int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public virtual string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        public virtual string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public virtual string Author
        {
            get { return _Author; }
            set { _Author = value; }
        }
        public virtual string ImageUrl
        {
            get { return _ImageUrl; }
            set { _ImageUrl = value; }
        }
        public virtual City City
        {
            get { return _City; }
            set { _City = value; }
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

        /// <summary>
        /// Not virtual, unlike the other properties, and independent of City: assigning one leaves
        /// the other unchanged.
        /// </summary>
        public int CityId {
            get { return _CityId; }
            set { _CityId = value; }
        }
        #endregion
    }
}
