using System;
using System.Runtime.Serialization;
using System.Text;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    ///     Predstavlja exception koji baca Repository.
    /// </summary>
    [Serializable]
    public class RepositoryException : Exception
    {
        #region Constants

        /// <summary>
        /// HResult assigned by every constructor, including the deserializing one, so all instances
        /// report the same code.
        /// </summary>
        private const int IntHResult = unchecked((int)0x80131500);
        private const string StrClassName = "RepositoryException";

        #endregion

        #region PublicMembers

        #region PublicProperties

        /// <summary>
        ///     Atribut nad kojim se pozvala operacija nad repozitorijemom
        /// </summary>
        public RepositoryAction Action { get; private set; }

        #endregion RepositoryAction.Action

        #region PublicMethods
    
        #region PublicOverrides

        /// <summary>
        /// Action is stored under the same key the serialization constructor reads; renaming one
        /// side breaks round-tripping.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // ReSharper disable once RedundantBaseQualifier
            base.GetObjectData(info, context);
            info.AddValue("RepositoryException_Action", Action, typeof(RepositoryAction));
        }

        /// <summary>
        /// Format: "RepositoryException: message Action = value", then the inner exception between
        /// arrows, then the stack trace on a new line when the exception was thrown.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0}: {1}", StrClassName, Message);
            sb.AppendFormat(" Action = {0} ", Action);

            if (InnerException != null)
            {
                sb.AppendFormat(" ---> {0} <---", InnerException);
            }

            // StackTrace is null until the exception has been thrown, so the trace part is skipped
            // then.
            if (StackTrace == null)
            {
                return sb.ToString();
            }

            sb.Append(Environment.NewLine);
            sb.Append(StackTrace);

            return sb.ToString();
        }

        #endregion PublicOverrides
    
        #region PublicFunctions

        /// <summary>
        ///     Vraca string koji predstavlja RepositoryExceptionException
        /// </summary>
        /// <param name="ex">instanca RepositoryExceptionException</param>
        /// <returns> string koji predstavlja RepositoryExceptionException </returns>
        public static implicit operator string(RepositoryException ex) { return ex.ToString(); }

        #endregion PublicFunctions
    
        #region PublicProceduresConstructors

        /// <summary>
        ///     Konstruktor <a href="T_RepositoryExceptionException.htm" type="topic">RepositoryException</a> - ov
        ///     izveden iz Exception.
        /// </summary>
        public RepositoryException() { HResult = IntHResult; }

        /// <summary>
        ///     Konstruktor <a href="T_RepositoryExceptionException.htm" type="topic">RepositoryException</a> inicijalizuje objekat <a
        ///         href="T_RepositoryExceptionException.htm"
        ///         type="topic">
        ///         RepositoryException
        ///     </a>
        ///     sa porukom.
        /// </summary>
        /// <param name="message"> Poruka beznacajne greske </param>
        public RepositoryException(string message)
            : base(message) { HResult = IntHResult; }

        /// <summary>
        ///     Konstruktor <a href="T_RepositoryExceptionException.htm" type="topic">RepositoryException</a> inicijalizuje objekat <a
        ///         href="T_RepositoryExceptionException.htm"
        ///         type="topic">
        ///         RepositoryException
        ///     </a>
        ///     sa porukom i referencom ka objektu koji je sadrzao (izazvao) ExceptionException.
        /// </summary>
        /// <param name="message"> Poruka beznacajne greske </param>
        /// <param name="innerException">Instanca exception-a.</param>
        public RepositoryException(String message, Exception innerException)
            : base(message, innerException) { HResult = IntHResult; }

        /// <summary>
        ///     Konstruktor <a href="T_RepositoryExceptionException.htm" type="topic">RepositoryException</a> inicijalizuje objekat <a
        ///         href="T_RepositoryExceptionException.htm"
        ///         type="topic">
        ///         RepositoryException
        ///     </a>
        ///     sa porukom i akcijom koja je dovela do greske.
        /// </summary>
        /// <param name="message"> Poruka beznacajne greske </param>
        /// <param name="action"><a href="T_RepositoryAction.htm" type="topic">RepositoryAction</a> Akcija koja je bacila exception</param>
        public RepositoryException(string message, RepositoryAction action)
            : base(message)
        {
            HResult = IntHResult;
            Action = action;
        }

        ///<summary>
        ///     Konstruktor <a href="T_RepositoryExceptionException.htm" type="topic">RepositoryException</a> inicijalizuje objekat <a
        ///         href="T_RepositoryExceptionException.htm"
        ///         type="topic">
        ///         RepositoryException
        ///     </a>
        ///     sa porukom, akcijom koja je dovela do greske i referencom ka objektu koji je sadrzao (izazvao) ExceptionException.
        /// </summary>
        /// <param name="message"> Poruka beznacajne greske </param>
        /// <param name="innerException">Instanca exception-a.</param>
        /// <param name="action"><a href="T_RepositoryAction.htm" type="topic">RepositoryAction</a> Akcija koja je bacila exception</param>
        public RepositoryException(String message, RepositoryAction action, Exception innerException)
            : base(message, innerException)
        {
            HResult = IntHResult;
            Action = action;
        }

        #endregion RepositoryExceptionException.htm.PublicProceduresConstructors

        #endregion PublicMethods
        

        /// <summary>
        ///     Inicijalizuje nov objekat klase (protected konstruktor)
        /// </summary>
        /// <param name="info">podatci o formati</param>
        /// <param name="context">kontekst serijalizacije</param>
        protected RepositoryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            HResult = IntHResult;
            // Requires the entry written by GetObjectData; data without it makes GetValue throw.
            Action = (RepositoryAction)info.GetValue("RepositoryException_Action", typeof(RepositoryAction));
        }

        #endregion /*PublicMembers*/
    }
}
