/*
 * Builds the license dialogs from settings checked once in the constructor. The constructor
 * rejects a null session and a null or empty key, parameters or location, so the create methods
 * pass these on without further checks. Each call builds a new model and form. Evaluation forms
 * combine the stored key with fixed values, while registration forms get the session, location and
 * parameters.
 */
namespace ImageEditor.Presentation
{
    #region using directives

    using System;

    using ImageEditor.Infrastructure;
    using System.Windows.Forms;


    #endregion using directives

    /// <summary>
    /// Creates the evaluation and registration forms.
    /// </summary>
    public class LicenseFormsFactory : ILicenseFormsFactory
    {
        #region Fields

        /// <summary>
        /// Used only by the evaluation model; registration does not read it.
        /// </summary>
        string evaluationKey;
        string licenseLocation;
        string licenseParameters;
        IUserSession userSession;

        #endregion

        #region Constructors

        /// <summary>
        /// Checks run in the order session, key, parameters, location, so the first bad argument in
        /// that order is the one reported.
        /// </summary>
        public LicenseFormsFactory(IUserSession userSession, string evaluationKey, string licenseParameters, string licenseLocation)
        {
            if (userSession == null)
                throw new ArgumentNullException("userSession", "userSession is null.");

            if (string.IsNullOrEmpty(evaluationKey))
                throw new ArgumentException("evaluationKey is null or empty.", "evaluationKey");

            if (string.IsNullOrEmpty(licenseParameters))
                throw new ArgumentException("licenseParameters is null or empty.", "licenseParameters");

            if (string.IsNullOrEmpty(licenseLocation))
                throw new ArgumentException("licenseLocation is null or empty.", "licenseLocation");

            this.licenseLocation = licenseLocation;
            this.licenseParameters = licenseParameters;
            this.evaluationKey = evaluationKey;
            this.userSession = userSession;
        }


        #endregion

        #region Methods

        public IEvaluationForm CreateEvaluationForm()
        {
            // Only evaluationKey comes from the constructor; the other arguments are fixed
            // literals passed as they stand.
            EvaluationFormModel model = new EvaluationFormModel("cyreBex", "vendor.example", evaluationKey, true, 15, 60);

            IEvaluationForm evaluationForm = new EvaluationForm(model);
            
            return evaluationForm;
        }

        public IRegistrationForm CreateRegistrationForm()
        {
            // Arguments go in the order session, location, parameters, which differs from the
            // constructor's order of parameters then location.
            RegistrationFormModel model = new RegistrationFormModel(userSession, licenseLocation, licenseParameters);
            
            IRegistrationForm registrationForm = new RegistrationForm(model);
            
            return registrationForm;
        }
        #endregion
    }
}
