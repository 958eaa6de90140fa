/*
 * Holds one station: address, coordinates, three integer counts, an update flag, and the owning
 * city as both a City reference and a CityId. Values are read and written directly through the
 * properties, with no checks between them.
 */
namespace CPKnockout.Model
{
    public class Station
    {
        #region Member Variables
        private int _Id;
        private string _Address;
        private double _Lat;
        private double _Lng;
        /// <summary>
        /// Total, Free and Ticket are plain integers; nothing here keeps Free at or below Total or
        /// rejects negative values.
        /// </summary>
        private int _Total;
        private int _Free;
        private int _Ticket;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _IsUpdate;
        private City _City;
        private int _CityId;
        #endregion
        #region Constructors
        public Station() { }
        #endregion
        #region Public Properties
        public virtual int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public virtual string Address
        {
            get { return _Address; }
            set { _Address = value; }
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
        public virtual int Total
        {
            get { return _Total; }
            set { _Total = value; }
        }
        public virtual int Free
        {
            get { return _Free; }
            set { _Free = value; }
        }
        public virtual int Ticket
        {
            get { return _Ticket; }
            set { _Ticket = value; }
        }
        public virtual bool IsUpdate
        {
            get { return _IsUpdate; }
            set { _IsUpdate = value; }
        }
        public virtual City City
        {
            get { return _City; }
            set { _City = value; }
        }
        /// <summary>
        /// Not virtual, unlike the rest, and not tied to City, so both must be set for them to
        /// agree.
        /// </summary>
        public int CityId {
            get { return _CityId; }
            set { _CityId = value; }
        }
        #endregion
    }
}
