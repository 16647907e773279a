using System.Drawing.Drawing2D;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    ///     Predstavlja sesiju korisnika
    /// </summary>
    public class UserSession : IUserSession
    {
        #region Public Members

        #region Public Properties

        /// <summary>
        ///     Predstavlja informacije o korisniku
        /// </summary>
        public UserInfo UserInfo { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Inicijalizacija instance UserSession-a u koju se ucitavaju korisnicke informacije
        /// </summary>
        /// <param name="persistanceLocation">putanja do XML file-a u kojem se cuvaju korisnicke informacije</param>
        public UserSession(string persistanceLocation)
        {
            // Settings are read from the file during construction, so any load error surfaces from
            // this constructor.
            UserInfo = new UserInfo(persistanceLocation);
            UserInfo.Load();
        }

        #endregion

        #endregion
    }
}
