using System;
using System.Timers;
using ImageEditor.Infrastructure.Licensing;
using Infralution.Licensing;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// View model for the evaluation dialog: holds the remaining trial days, the wait before
    /// Continue is enabled, and the action the caller should take when the dialog closes.
    /// </summary>
    public class EvaluationFormModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluationFormModel"/> class.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="internetDomain">Internet domain.</param>
        /// <param name="evaluationMonitorKey">The evaluation monitor key.</param>
        /// <param name="canExpire">if set to <c>true</c> [can expire].</param>
        /// <param name="evaluationPeriod">The evaluation period.</param>
        /// <param name="extendedEvaluationPeriod">The extended evaluation period.</param>
        /// <exception cref="ArgumentException">
        /// <para>
        /// <paramref name="internetDomain"/> is <see langword="null" /> or <see cref="string.Empty"/>. 
        /// </para>
        /// <para>-or-</para>
        /// <para>
        /// <paramref name="applicationName"/> is <see langword="null" /> or <see cref="string.Empty"/>.
        /// </para>
        /// <para>-or-</para>
        /// <para>
        /// <paramref name="evaluationMonitorKey"/> is <see langword="null" /> or <see cref="string.Empty"/>.
        /// </para>
        /// </exception>
        public EvaluationFormModel(string applicationName, string internetDomain, string evaluationMonitorKey, bool canExpire, int evaluationPeriod, int extendedEvaluationPeriod)
        {
            if (String.IsNullOrEmpty(applicationName))
            {
                throw new ArgumentException("applicationName is null or empty.", "applicationName");
            }
            if (String.IsNullOrEmpty(evaluationMonitorKey))
            {
                throw new ArgumentException("evaluationMonitorKey is null or empty.", "evaluationMonitorKey");
            }
            if (String.IsNullOrEmpty(internetDomain))
            {
                throw new ArgumentException("internetDomain is null or empty.", "internetDomain");
            }
            // Exit is the default result, so closing the dialog without a command never counts as
            // continuing.
            this.RequiredAction = EvaluationFormResult.ExitApplication;
            this.ApplicationName = applicationName;
            this.InternetDomain = internetDomain;

            this.EvaluationMonitor = new EvaluationMonitor(evaluationMonitorKey);
            // A non-positive period falls back to MaximumWaitingTime (30) days.
            this.EvaluationPeriod = (evaluationPeriod > 0 ? evaluationPeriod : MaximumWaitingTime);
            // The extended period is never shorter than the base period. For example, base 30 and
            // extended 20 gives an extended period of 30.
            this.ExtendedEvaluationPeriod = (extendedEvaluationPeriod > this.EvaluationPeriod ? extendedEvaluationPeriod : this.EvaluationPeriod);

            // This must run after both periods are set, because it reads the DaysLeft properties.
            // It must also run before CheckIfEvaluationCanBeContinued, which reads waitPeriod.
            this.waitPeriod = CalculateWaitingTime();

            // CanExpire has to be set before the check below, which branches on it.
            this.CanExpire = canExpire;
            this.ContinueButtonText = LicenseResource.Continue;
            this.EvaluationMessage = String.Format(LicenseResource.EvaluationMessage, this.ApplicationName);

            this.CheckIfEvaluationCanBeContinued();

            // The handler is attached only after the check has started the timer. With a
            // one-second interval, the first tick comes well after this point.
            this.evaluationTimer.Elapsed += this.EvaluationTimer_Elapsed;
        }

        #endregion // Constructors

        #region Events

        public event EventHandler<EventArgs> CloseDialogRequest;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion // Events

        #region Private fields

        private string continueButtonText;
        private bool canContinueEvaluation;
        /// <summary>
        /// Ticks once per second, so waitPeriod counts seconds.
        /// </summary>
        private Timer evaluationTimer = new Timer(1000);
        /// <summary>
        /// Seconds left before Continue is enabled. It is only counted down by the timer handler.
        /// </summary>
        private int waitPeriod;

        #endregion // Private fields

        #region Private constants

        /// <summary>
        /// Used both as the fallback evaluation period in days and as the cap on the wait in
        /// seconds.
        /// </summary>
        private const int MaximumWaitingTime = 30;

        #endregion // Private constants

        #region Properties

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        /// <value>The name of the application.</value>
        public string ApplicationName { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether you can continue evaluation.
        /// </summary>
        /// <value><c>true</c> if can continue evaluation; otherwise, <c>false</c>.</value>
        public bool CanContinueEvaluation
        {
            get { return this.canContinueEvaluation; }
            private set
            {
                this.canContinueEvaluation = value;
                this.FirePropertyChanged("CanContinueEvaluation");
            }
        }

        /// <summary>
        /// Gets a value indicating whether evaluation can be expired.
        /// </summary>
        /// <value><c>true</c> if can expire; otherwise, <c>false</c>.</value>
        public bool CanExpire { get; private set; }

        /// <summary>
        /// Gets or sets the continue button text.
        /// </summary>
        /// <value>The continue button text.</value>
        public string ContinueButtonText
        {
            get { return this.continueButtonText; }
            set
            {
                if (value != this.continueButtonText)
                {
                    this.continueButtonText = value;
                    this.FirePropertyChanged("ContinueButtonText");
                }
            }
        }

        /// <summary>
        /// Gets the days left in evaluation period.
        /// </summary>
        /// <value>The days left in evaluation period.</value>
        public int DaysLeftInEvaluationPeriod
        {
            get
            {
                // An invalid or missing monitor counts as no days left, which sends expirable
                // evaluations down the expired branch.
                if (this.EvaluationMonitor == null || this.EvaluationMonitor.Invalid)
                {
                    return 0;
                }

                // Clamped so the result is never negative.
                if (this.EvaluationMonitor.DaysInUse >= this.EvaluationPeriod)
                {
                    return 0;
                }

                return this.EvaluationPeriod - this.EvaluationMonitor.DaysInUse;
            }
        }

        /// <summary>
        /// Gets the days left in extended evaluation period.
        /// </summary>
        /// <value>The days left in extended evaluation period.</value>
        public int DaysLeftInExtendedEvaluationPeriod
        {
            get
            {
                if (this.EvaluationMonitor == null || this.EvaluationMonitor.Invalid)
                {
                    return 0;
                }

                // Clamped to zero, the same way as the base period.
                if (this.EvaluationMonitor.DaysInUse >= this.ExtendedEvaluationPeriod)
                {
                    return 0;
                }

                return this.ExtendedEvaluationPeriod - this.EvaluationMonitor.DaysInUse;
            }
        }

        /// <summary>
        /// Gets the evaluation message.
        /// </summary>
        /// <value>The evaluation message.</value>
        public string EvaluationMessage { get; private set; }

        /// <summary>
        /// Gets the evaluation monitor.
        /// </summary>
        /// <value>The evaluation monitor.</value>
        public EvaluationMonitor EvaluationMonitor { get; private set; }

        /// <summary>
        /// Gets the evaluation period.
        /// </summary>
        /// <value>The evaluation period in days.</value>
        public int EvaluationPeriod { get; private set; }

        /// <summary>
        /// Gets the message about evaluation period.
        /// </summary>
        /// <value>The message about evaluation period.</value>
        public string EvaluationPeriodMessage { get; private set; }

        /// <summary>
        /// Gets the extended evaluation period.
        /// </summary>
        /// <value>The extended evaluation period in days.</value>
        public int ExtendedEvaluationPeriod { get; private set; }

        /// <summary>
        /// Gets the internet domain.
        /// </summary>
        /// <value>The internet domain.</value>
        public string InternetDomain { get; private set; }

        /// <summary>
        /// Gets the required action.
        /// </summary>
        /// <value>The required action.</value>
        public EvaluationFormResult RequiredAction { get; private set; }

        #endregion // Properties

        #region Public methods

        /// <summary>
        /// Executes <see cref="ICommand">commands</see> of buy order.
        /// </summary>
        public void OnBuyCommandExecute()
        {
            // Opens the order page in the default browser.
            DesktopOpener.Open(string.Format("http://www.{0}/home/order", this.InternetDomain));
        }

        /// <summary>
        /// Executes <see cref="ICommand">commands</see> for allowing to evaluate the product.
        /// </summary>
        public void OnContinueEvaluationCommandExecute()
        {
            // Sets the result before raising the close request, so handlers can read
            // RequiredAction.
            this.RequiredAction = EvaluationFormResult.ContinueEvaluation;
            this.OnCloseDialogRequestRaised(EventArgs.Empty);
        }

        /// <summary>
        /// Executes <see cref="ICommand">commands</see> of exiting the application.
        /// </summary>
        public void OnExitCommandExecute()
        {
            this.RequiredAction = EvaluationFormResult.ExitApplication;
            this.OnCloseDialogRequestRaised(EventArgs.Empty);
        }

        /// <summary>
        /// Executes <see cref="ICommand">commands</see> for retrieving more information.
        /// </summary>
        public void OnMoreInformationCommandExecute()
        {
            DesktopOpener.Open(string.Format("http://www.{0}", this.InternetDomain));
        }

        /// <summary>
        /// Executes <see cref="ICommand">commands</see> for registering of product.
        /// </summary>
        public void OnRegisterCommandExecute()
        {
            this.RequiredAction = EvaluationFormResult.Register;
            this.OnCloseDialogRequestRaised(EventArgs.Empty);
        }
        #endregion // Public methods

        #region Protected methods
        protected void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnCloseDialogRequestRaised(EventArgs e)
        {
            if (this.CloseDialogRequest != null)
            {
                this.CloseDialogRequest(this, e);
            }
        }
        #endregion // Protected methods

        #region Private methods
        /// <summary>
        /// Returns the wait in seconds, which grows by one second per day used past the base
        /// period, up to 30. For example, base 30, extended 60 and 40 days in use gives 60 - 30 -
        /// 20 = 10 seconds. With extended 120 and 95 days in use, the result is 65, which is capped
        /// to 30.
        /// </summary>
        private int CalculateWaitingTime()
        {
            // No wait while the base period still has days left.
            if (this.DaysLeftInEvaluationPeriod > 0)
            {
                return 0;
            }

            int timeWait = this.ExtendedEvaluationPeriod - this.EvaluationPeriod - this.DaysLeftInExtendedEvaluationPeriod;
            if (timeWait >= MaximumWaitingTime)
            {
                return MaximumWaitingTime;
            }

            return timeWait;
        }

        private void CheckIfEvaluationCanBeContinued()
        {
            // Starts blocked with an indeterminate message. This state stays when there is no
            // monitor.
            this.CanContinueEvaluation = false;
            this.EvaluationPeriodMessage = LicenseResource.IndeterminedEvaluationPeriod;

            if (this.EvaluationMonitor != null)
            {
                // A non-expiring evaluation can always continue and only reports how long it has
                // been used.
                if (!this.CanExpire)
                {
                    this.CanContinueEvaluation = true;

                    this.EvaluationPeriodMessage = String.Format(
                        LicenseResource.EvaluationDuranceMessage,
                        this.EvaluationMonitor.FirstUseDate,
                        this.EvaluationMonitor.DaysInUse,
                        this.ApplicationName);
                }
                else
                {
                    // Past the extended period, use is blocked and the timer is never started.
                    if (this.DaysLeftInExtendedEvaluationPeriod == 0)
                    {
                        this.CanContinueEvaluation = false;
                        this.EvaluationPeriodMessage = LicenseResource.EvaluationExpiredMessage;
                    }
                    else if (this.DaysLeftInEvaluationPeriod == 0)
                    {
                        // Inside the grace period, Continue is enabled only after the countdown. A
                        // zero wait enables it at once, but the timer still starts and resets the
                        // button text on its first tick.
                        this.CanContinueEvaluation = (this.waitPeriod == 0);
                        this.EvaluationPeriodMessage = String.Format(
                            LicenseResource.AvailableEvaluationDays,
                            this.DaysLeftInExtendedEvaluationPeriod,
                            this.ExtendedEvaluationPeriod);

                        this.evaluationTimer.Start();
                    }
                    else
                    {
                        this.CanContinueEvaluation = true;
                        this.EvaluationPeriodMessage = String.Format(
                            LicenseResource.AvailableEvaluationDays,
                            this.DaysLeftInEvaluationPeriod,
                            this.EvaluationPeriod);
                    }
                }
            }
        }
        #endregion // Private methods

        #region Event handlers

        /// <summary>
        /// System.Timers.Timer raises this on a thread-pool thread, so PropertyChanged fires off
        /// the UI thread.
        /// </summary>
        private void EvaluationTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.waitPeriod > 0)
            {
                // Decrements first, so the displayed count goes from waitPeriod - 1 down to 0. The
                // button is enabled on the tick after it reaches 0.
                this.waitPeriod--;
                this.ContinueButtonText = String.Format(LicenseResource.ContinueInSomeSeconds, this.waitPeriod);
            }
            else
            {
                this.ContinueButtonText = LicenseResource.Continue;
                this.CanContinueEvaluation = true;
                this.evaluationTimer.Stop();
            }
        }
        #endregion // Event handlers
    }
}
