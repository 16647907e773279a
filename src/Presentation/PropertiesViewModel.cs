/*
 * Holds the two view models shown as properties: the numbered-label one and the general-info one.
 * Construction fails if either is null, so neither property can be null.
 */
#region

using System;

#endregion

namespace ImageEditor.Presentation
{
    internal class PropertiesViewModel
    {
        #region Properties

        #region Public Properties

        public GeneralInfoViewModel GeneralInfoViewModel { get; private set; }
        public NumberedLabelViewModel NumberedLabelViewModel { get; private set; }

        #endregion

        #endregion

        #region Public Methods

        public PropertiesViewModel(NumberedLabelViewModel numberedLabelViewModel,
                                   GeneralInfoViewModel generalInfoViewModel)
        {
            // Both arguments are checked before anything is assigned, so the constructor throws
            // ArgumentNullException on the first null.
            if (numberedLabelViewModel == null)
            {
                throw new ArgumentNullException("numberedLabelsViewModel", "numberedLabelsViewModel is null.");
            }

            if (generalInfoViewModel == null)
            {
                throw new ArgumentNullException("GeneralInfoViewModel", "GeneralInfoViewModel is null.");
            }

            // These are set only here and have private setters, so the pair stays fixed for the
            // object's lifetime.
            NumberedLabelViewModel = numberedLabelViewModel;
            GeneralInfoViewModel = generalInfoViewModel;
        }

        #endregion
    }
}
