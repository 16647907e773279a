#region


#endregion

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Base for item locations; the caption set by subclasses doubles as the display text in lists.
    /// </summary>
    internal abstract class Position
    {
        #region Properties

        #region Public Properties

        /// <summary>
        ///     Defines caption for each item location
        /// </summary>
        public string Caption { get; protected set; }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Null until a subclass sets Caption.
            return Caption;
        }

        protected Position()
        {
        }

        #endregion
    }
}
