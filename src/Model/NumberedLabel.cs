/*
 * Overlay item whose style sheet entries are looked up under the fixed prefix "N" and which
 * carries a free-text description exposed as Text. Changes to Text are announced under the name
 * "Description", not "Text", so listeners must watch that name.
 */
namespace ImageEditor.Model
{
    #region Class Declaration

    using System;

    #endregion //Class Declaration

    internal class NumberedLabel : OverlayItem
    {
        #region Constants

        //Make sure that all strings are coherent with the ones from the stylesheet.
        public const string StrStyleSheetPrefix = "N";
        /// <summary>
        /// The notified name differs from the property name Text, so a binding keyed on "Text" will
        /// not see these changes.
        /// </summary>
        private const string StrDescriptionPropertyName = "Description";

        #endregion //Constants

        #region Fields

        private string description;

        #endregion //Fields

        #region Construction

        /// <summary>
        /// Starts with empty bounds by chaining to the bounds constructor.
        /// </summary>
        public NumberedLabel()
            : this(Bounds.Empty) { }

        public NumberedLabel(Bounds bounds)
            : base(bounds) { }

        public NumberedLabel(Guid id, Bounds bounds)
            : base(id, bounds) { }

        #endregion //Construction

        #region Properties

        #region [Override] StyleSheetPrefix

        public override string StyleSheetPrefix 
        {
            get { return StrStyleSheetPrefix; }
        }

        #endregion
        #region Category Properties
        #region ItemProperties

        /// <summary>
        /// Gets or sets the description of the label 
        /// </summary>
        public string Text
        {
            get { return description; }
            set
            {
                // An equal value raises no notification, so setting the same string twice stays
                // silent after the first change.
                if (description != value)
                {
                    description = value;
                    NotifyPropertyChanged(StrDescriptionPropertyName);
                }
            }
        }

        #endregion //ItemProperties
        #endregion //Category Properties

        #endregion //Properties
    } //NumberedLabel
}
