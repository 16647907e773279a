using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml;
using GotDotNet.XPath;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// <see cref="UserInfo"/> represents a info about the user of the application and about
    /// the licence. The info can be saved and loaded in an XML file.
    /// </summary>
    public class UserInfo
    {     
        #region Fields

        private const string SettingsElement = "Settings";
        private const string UserInfoElement = "UserInfo";
        private const string UserNameElement = "UserName";
        private const string CompanyNameElement = "CompanyName";
        private const string Identation = "    ";

        /// <summary>
        /// Both paths are absolute from the root, so they only match Settings/UserInfo/UserName and
        /// Settings/UserInfo/CompanyName, the layout that Save writes.
        /// </summary>
        private readonly string CompanyNameXpath = string.Format("/{0}/{1}/{2}", SettingsElement, UserInfoElement, CompanyNameElement);
        private readonly string UserNameXpath = string.Format("/{0}/{1}/{2}", SettingsElement, UserInfoElement, UserNameElement);

        private readonly string SettingsFilePath;
               
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserInfo"/> class.
        /// </summary>
        /// <param name="persistanceLocation">The file path to load and save settings.</param>
        /// <exception cref="ArgumentException"> persistanceLocation is null or empty.</exception>
        public UserInfo(string persistanceLocation)
        {
            if (string.IsNullOrEmpty(persistanceLocation))
            {
                throw new ArgumentException("persistanceLocation is null or empty.", "persistanceLocation");
            }

            this.SettingsFilePath = persistanceLocation;
            // Every instance starts in evaluation mode; only outside code sets it back to false.
            this.IsEvaluating = true;
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the name of the comany.
        /// </summary>
        /// <value>The name of the company.</value>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the days left in the evaluation period.
        /// </summary>
        /// <value>The days left in the evaluation period.</value>
        public int DaysLeftInEvaluationPeriod { get; set; }

        /// <summary>
        /// Gets or sets the days left in the extended evaluation period.
        /// </summary>
        /// <value>The days left in the extended evaluation period.</value>
        public int DaysLeftInExtendedEvaluationPeriod { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is evaluating.
        /// </summary>
        /// <value><c>true</c> if this instance is evaluating; otherwise, <c>false</c>.</value>
        public bool IsEvaluating { get; set; }

        /// <summary>
        /// Gets or sets the license key.
        /// </summary>
        /// <value>The license key.</value>
        public string LicenseKey { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }

        #endregion
        
        #region Methods

        /// <summary>
        /// Loads this instance.
        /// </summary>
        public void Load()
        {
            try
            {
                // A missing settings file is not an error; the names simply stay null.
                if (File.Exists(this.SettingsFilePath))
                {
                    XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                    xmlReaderSettings.IgnoreComments = true;
                    xmlReaderSettings.IgnoreProcessingInstructions = true;
                    xmlReaderSettings.IgnoreWhitespace = true;                    

                    using (XmlReader reader = XmlReader.Create(this.SettingsFilePath, xmlReaderSettings))
                    {
                        XPathCollection collection = new XPathCollection();
                        int nameMatch = collection.Add(this.UserNameXpath);
                        int companyMatch = collection.Add(this.CompanyNameXpath);
                        using (XPathReader xPathReader = new XPathReader(reader, collection))
                        {
                            // ReadUntilMatch moves forward through the document, so each element
                            // is read in a single pass and a later duplicate overwrites an earlier
                            // one.
                            while (xPathReader.ReadUntilMatch())
                            {
                                if (xPathReader.Match(nameMatch))
                                {
                                    // ReadString is called on the underlying reader, which the
                                    // XPathReader is positioned on, and returns the element's
                                    // text.
                                    this.UserName = reader.ReadString();
                                }
                                else if (xPathReader.Match(companyMatch))
                                {
                                    this.CompanyName = reader.ReadString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(UserSessionResource.LoadErrorMessage, UserSessionResource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
       
        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            try
            {
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                xmlWriterSettings.IndentChars = UserInfo.Identation;

                // XmlWriter.Create overwrites an existing file. Only the names are written; the
                // licence key and evaluation values are not stored here.
                using (XmlWriter writer = XmlWriter.Create(this.SettingsFilePath, xmlWriterSettings))
                {
                    writer.WriteStartElement(UserInfo.SettingsElement);
                    writer.WriteStartElement(UserInfo.UserInfoElement);
                    writer.WriteElementString(UserInfo.UserNameElement, this.UserName);
                    writer.WriteElementString(UserInfo.CompanyNameElement, this.CompanyName);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(UserSessionResource.SaveErrorMessage, UserSessionResource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion
    }
}
