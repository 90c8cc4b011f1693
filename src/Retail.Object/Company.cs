/*
 * Holds a company's business, address, contact and agent details as bindable text properties. Each
 * setter stores its value and raises PropertyChanged with the property's name, so bound views
 * refresh. DefaultValue goes through those setters and so raises one notification for each field
 * it clears. HIDE always reads "0", and Customer is a single instance created with the object and
 * never replaced.
 */
using System.ComponentModel;
using Retail.Util;

namespace Retail.Object
{
    public class Company : ValueObjectBase, IHideField, IPrintFormat, INotifyPropertyChanged
    {
        #region Fields
        private string hide;

        /// <summary>
        /// Created together with the company. The property has no setter, so callers change this
        /// instance's fields instead of swapping in another.
        /// </summary>
        private readonly Customer customer = new Customer(); 
        #endregion

        #region properties
        private string _businessName;
        public string BusinessName
        {
            get { return _businessName; }
            set
            {
                _businessName = value;
                // The property name is passed as a literal, so renaming a property needs its
                // string changed to match, or bindings stop refreshing. The same holds for every
                // setter below.
                NotifyPropertyChanged("BusinessName");
            }
        }

        private string _businessPhone;
        public string BusinessPhone
        {
            get { return _businessPhone; }
            set
            {
                _businessPhone = value;
                NotifyPropertyChanged("BusinessPhone");
            }
        }

        private string _street;
        public string Street
        {
            get { return _street; }
            set
            {
                _street = value;
                NotifyPropertyChanged("Street");
            }
        }

        private string _city;
        public string City
        {
            get { return _city; }
            set
            {
                _city = value;
                NotifyPropertyChanged("City");
            }
        }

        private string _state;
        public string State
        {
            get { return _state; }
            set
            {
                _state = value;
                NotifyPropertyChanged("State");
            }
        }

        private string _zipCode;
        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                _zipCode = value;
                NotifyPropertyChanged("ZipCode");
            }
        }

        private string _country;
        public string Country
        {
            get { return _country; }
            set
            {
                _country = value;
                NotifyPropertyChanged("Country");
            }
        }

        private string _contactPhone;
        public string ContactPhone
        {
            get { return _contactPhone; }
            set
            {
                _contactPhone = value;
                NotifyPropertyChanged("ContactPhone");
            }
        }

        private string _contactEmail;
        public string ContactEmail
        {
            get { return _contactEmail; }
            set
            {
                _contactEmail = value;
                NotifyPropertyChanged("ContactEmail");
            }
        }

        private string _agentReseller;
        public string AgentReseller
        {
            get { return _agentReseller; }
            set
            {
                _agentReseller = value;
                NotifyPropertyChanged("AgentReseller");
            }
        }

        private string _agentName;
        public string AgentName
        {
            get { return _agentName; }
            set
            {
                _agentName = value;
                NotifyPropertyChanged("AgentName");
            }
        }

        private string _agentPhone;
        public string AgentPhone
        {
            get { return _agentPhone; }
            set
            {
                _agentPhone = value;
                NotifyPropertyChanged("AgentPhone");
            }
        }

        private string _agentEmail;
        public string AgentEmail
        {
            get { return _agentEmail; }
            set
            {
                _agentEmail = value;
                NotifyPropertyChanged("AgentEmail");
            }
        }

        /// <summary>
        /// Always reads "0", whatever value is assigned.
        /// </summary>
        public string HIDE
        {
            get { return "0"; }
            set
            {
                this.hide = "0";
            }
        }

        public Customer Customer
        {
            get
            {
                return this.customer;
            }
        } 
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached, so setting properties on an unbound
        /// company is just a field store.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void ConvertPrintFormat()
        {
        }

        /// <summary>
        /// Clears every text property to an empty string through its setter, raising one
        /// PropertyChanged for each. Customer and HIDE are left as they are.
        /// </summary>
        public override void DefaultValue()
        {
            this.BusinessName = "";
            this.BusinessPhone = "";
            this.Street = "";
            this.City = "";
            this.State = "";
            this.ZipCode = "";
            this.Country = "";
            this.ContactPhone = "";
            this.ContactEmail = "";
            this.AgentReseller = "";
            this.AgentName = "";
            this.AgentPhone = "";
            this.AgentEmail = "";
        }
    }
}
