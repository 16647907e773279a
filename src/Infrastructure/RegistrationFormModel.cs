using System;
using System.ComponentModel;
using System.Windows.Forms;

using ImageEditor.Infrastructure.Licensing;
using Infralution.Licensing;

namespace ImageEditor.Infrastructure {
    /// <summary>
    /// Defines the model for the registration form.
    /// </summary>
    public class RegistrationFormModel : INotifyPropertyChanged {
        private readonly string licenseFilePath;
        private readonly string licenseParameters;
        private string companyName;
        private string licenseHolder;
        private bool licenseInformationIsValid;
        private string licenseKey;
        private EncryptedLicenseProvider licenseProvider;
        private string statusMessage;
        private IUserSession userSession;
        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationFormModel"/> class.
        /// </summary>
        public RegistrationFormModel(IUserSession userSession, string licensePath, string licenseParameters) {
            if(userSession == null) {
                throw new ArgumentNullException("userSession", "userSession is null.");
            }
            if(string.IsNullOrEmpty(licensePath)) {
                throw new ArgumentException("licensePath is null or empty.", "licensePath");
            }
            if(string.IsNullOrEmpty(licenseParameters)) {
                throw new ArgumentException("licenseParameters is null or empty.", "licenseParameters");
            }
            this.licenseFilePath = licensePath;
            this.licenseParameters = licenseParameters;
            // This must come last: the UserSession setter copies user info into the three fields,
            // and each assignment runs CheckLicenseData against licenseParameters, which must
            // already be set.
            this.UserSession = userSession;
        }
        /// <summary>
        /// Occurs when a request is raised for closing the dialog.
        /// </summary>
        public event EventHandler<EventArgs> CloseDialogRequest;
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Gets a value indicating whether register command can be executed.
        /// </summary>
        /// <value>
        /// <c>true</c> if the register command can be executed; otherwise, <c>false</c>.
        /// </value>
        public bool CanExecuteRegisterCommand {
            get {
                return LicenseInformationIsValid;
            }
        }
        /// <summary>
        /// Gets a value indicating whether remove current license command can be executed.
        /// </summary>
        /// <value>
        /// <c>true</c> if the Remove current license command can be executed; otherwise, <c>false</c>.
        /// </value>
        public bool CanExecuteRemoveCurrentLicenseCommand {
            get {
                // The license file is read on every access, so the result follows the current
                // state of the file.
                return LicenseProvider.GetLicense(this.licenseParameters, this.licenseFilePath) != null;
            }
        }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName {
            get {
                if(companyName == null) {
                    return null;
                }
                // Reads are trimmed while the raw value is stored, so " Acme" set after "Acme"
                // compares equal and raises no change.
                return companyName.Trim();
            }
            set {
                if(value != CompanyName) {
                    companyName = value;
                    // Validation runs before the change notification, so listeners see the status
                    // that matches the new value.
                    CheckLicenseData();
                    FirePropertyChanged("CompanyName");
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether the user has registered.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the user has registered, <c>false</c> otherwise.
        /// </value>
        public bool HasRegistered {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the license holder.
        /// </summary>
        /// <value>
        /// The license holder.
        /// </value>
        public string LicenseHolder {
            get {
                if(licenseHolder == null) {
                    return null;
                }
                return licenseHolder.Trim();
            }
            set {
                if(value != LicenseHolder) {
                    licenseHolder = value;
                    CheckLicenseData();
                    FirePropertyChanged("LicenseHolder");
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether the license information is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if the license information is valid; otherwise, <c>false</c>.
        /// </value>
        public bool LicenseInformationIsValid {
            get {
                return licenseInformationIsValid;
            }
            private set {
                if(value != LicenseInformationIsValid) {
                    licenseInformationIsValid = value;
                    // CanExecuteRegisterCommand is derived from this value, so binding consumers
                    // are told about both.
                    FirePropertyChanged("CanExecuteRegisterCommand");
                    FirePropertyChanged("LicenseInformationIsValid");
                }
            }
        }
        /// <summary>
        /// Gets or sets the license key.
        /// </summary>
        /// <value>
        /// The license key.
        /// </value>
        public string LicenseKey {
            get {
                if(licenseKey == null) {
                    return null;
                }
                return licenseKey.Trim();
            }
            set {
                if(value != LicenseKey) {
                    licenseKey = value;
                    CheckLicenseData();
                    FirePropertyChanged("LicenseKey");
                }
            }
        }
        /// <summary>
        /// Gets the license provider.
        /// </summary>
        public EncryptedLicenseProvider LicenseProvider {
            get {
                // The provider is created lazily on first use and then reused.
                if(licenseProvider == null) {
                    licenseProvider = GetLicenseProvider();
                }
                return licenseProvider;
            }
            private set {
                licenseProvider = value;
            }
        }
        /// <summary>
        /// Gets the status message.
        /// </summary>
        /// <value>
        /// The status message.
        /// </value>
        public string StatusMessage {
            get {
                return statusMessage;
            }
            private set {
                if(value != StatusMessage) {
                    statusMessage = value;
                    FirePropertyChanged("StatusMessage");
                }
            }
        }
        /// <summary>
        /// Gets or sets the UserSession to be used.
        /// </summary>
        /// <value>
        /// The session.
        /// </value>
        public IUserSession UserSession {
            get { return userSession; }
            private set {
                userSession = value;
                // Each assignment revalidates on its own, so the intermediate status messages
                // reflect partial data until all three are set.
                LicenseHolder = UserSession.UserInfo.UserName;
                CompanyName = UserSession.UserInfo.CompanyName;
                LicenseKey = UserSession.UserInfo.LicenseKey;
            }
        }
        /// <summary>
        /// Called when the cancel command is executed.
        /// </summary>
        public void OnCancelCommandExecute() {
            OnCloseDialogRequestRaised(EventArgs.Empty);
        }
        /// <summary>
        /// Called when the register command is executed.
        /// </summary>
        public void OnRegisterCommandExecute() {
            // The dialog is asked to close even when installation fails, after the error box is
            // shown.
            HasRegistered = InstallLicenseKey(LicenseKey);
            OnCloseDialogRequestRaised(EventArgs.Empty);
        }
        /// <summary>
        /// Called when the remove current registration command is executed.
        /// </summary>
        public void OnRemoveCurrentLicenseExecute() {
            // The stored key and evaluation flag are changed in memory; UserInfo.Save is not
            // called here, unlike the install path.
            LicenseProvider.UninstallLicense(this.licenseFilePath);
            LicenseKey = string.Empty;
            UserSession.UserInfo.LicenseKey = string.Empty;
            UserSession.UserInfo.IsEvaluating = true;
            OnCloseDialogRequestRaised(EventArgs.Empty);
        }
        /// <summary>
        /// Fires the <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected void FirePropertyChanged(string propertyName) {
            if(PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raises the <see cref="CloseDialogRequest"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void OnCloseDialogRequestRaised(EventArgs e) {
            EventHandler<EventArgs> handler = CloseDialogRequest;
            if(handler != null) {
                handler(this, e);
            }
        }
        /// <summary>
        /// Checks if key is valid.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        /// <returns></returns>
        private bool CheckIfKeyIsValid(string licenseKey) {
            return LicenseProvider.ValidateLicenseKey(licenseParameters, licenseKey) != null;
        }
        /// <summary>
        /// Checks the license data.
        /// </summary>
        private void CheckLicenseData() {
            // The checks are ordered from cheapest to most specific, and the first failing one
            // sets the status message.
            if(string.IsNullOrEmpty(LicenseHolder)
                || string.IsNullOrEmpty(CompanyName)
                || string.IsNullOrEmpty(LicenseKey)) {
                StatusMessage = LicenseResource.NotAllValuesAreProvided;
                LicenseInformationIsValid = false;
            } else if(!CheckIfKeyIsValid(LicenseKey)) {
                StatusMessage = LicenseResource.InvalidKey;
                LicenseInformationIsValid = false;
            } else if(!LicenseCorrespondsToCompanyAndUserName(LicenseKey)) {
                StatusMessage = LicenseResource.LicenseKeyDoesNotMatchUserInformation;
                LicenseInformationIsValid = false;
            } else {
                StatusMessage = LicenseResource.DataIsCorrect;
                LicenseInformationIsValid = true;
            }
        }
        /// <summary>
        /// Gets the license provider.
        /// </summary>
        /// <returns></returns>
        private EncryptedLicenseProvider GetLicenseProvider() {
            return new EncryptedLicenseProvider();
        }
        /// <summary>
        /// Installs the license key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private bool InstallLicenseKey(string key) {
            CheckLicenseData();

            var license = LicenseProvider.ValidateLicenseKey(this.licenseParameters, key);
            // The key is validated a second time so that the license object needed for
            // installation is available.
            if(!LicenseInformationIsValid || license == null) {
                MessageBox.Show(LicenseResource.CanNotRegistrate, LicenseResource.RegistrationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }else{
                LicenseProvider.InstallLicense(this.licenseFilePath, license);
                UserSession.UserInfo.LicenseKey = key;
                UserSession.UserInfo.IsEvaluating = false;
                UserSession.UserInfo.CompanyName = CompanyName;
                UserSession.UserInfo.UserName = LicenseHolder;
                UserSession.UserInfo.Save();
            }
            // The result is based only on the key parsing; when the user information did not
            // match, nothing is installed yet this can still return true.
            return license != null;
        }
        /// <summary>
        /// Check if license key corresponds to username and company name.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private bool LicenseCorrespondsToCompanyAndUserName(string key) {
            var license = LicenseProvider.ValidateLicenseKey(licenseParameters, key);
            // ProductInfo must carry at least three characters, because its first three are
            // compared against the checksum.
            if(license == null || license.ProductInfo == null || license.ProductInfo.Length < 3) {
                return false;
            }
            // The trimmed company name is concatenated before the holder with no separator, and
            // the comparison is exact and case-sensitive.
            return license.ProductInfo.Substring(0, 3).Equals(LicenseUtilities.Checksum(CompanyName + LicenseHolder), StringComparison.InvariantCulture);
        }
    }
}
