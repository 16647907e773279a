/*
 * Reports an image-loading failure together with an optional reason value, and keeps that reason
 * through serialization and in its text form. Every constructor sets the same HResult.
 * Constructors without a reason parameter leave Reason at its enum default. GetObjectData and the
 * serialization constructor write and read Reason under one shared key string, so the two must
 * stay identical. ToString builds a single line from a class label, the message, the reason and
 * any inner exception, then adds the stack trace when there is one.
 */
using System;
using System.Runtime.Serialization;

namespace ImageEditor.Infrastructure
{
    [Serializable]
    public class ImageLoaderException : Exception
    {
        #region Constants

        /// <summary>
        /// Fixed HResult assigned by every constructor. The deserializing constructor assigns it
        /// after the base call, so it overrides any HResult value restored from the stream.
        /// </summary>
        private const int IntHResult = -2146232832;
        /// <summary>
        /// Label written at the start of the ToString output, in place of the runtime type name.
        /// </summary>
        private const string StrClassName = "InvalidImageSourceException";

        #endregion

        #region Ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoaderException"/> class.
        /// </summary>
        public ImageLoaderException()
            : base("Error while loading image")
        {
            HResult = IntHResult;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoaderException"/> class.
        /// </summary>
        /// <param name="message"></param>
        public ImageLoaderException(string message)
            : base(message)
        {
            HResult = IntHResult;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoaderException"/> class.
        /// </summary>
        public ImageLoaderException(string message, Exception innerException)
            : base(message, innerException)
        {
            HResult = IntHResult;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoaderException"/> class.
        /// </summary>
        public ImageLoaderException(string message, ImageLoaderExceptionReason reason)
            : base(message)
        {
            HResult = IntHResult;
            Reason = reason;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoaderException"/> class.
        /// </summary>
        public ImageLoaderException(string message, ImageLoaderExceptionReason reason, Exception innerException)
            : base(message, innerException)
        {
            HResult = IntHResult;
            Reason = reason;
        }

        protected ImageLoaderException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            HResult = IntHResult;
            // Reads the reason back with the key that GetObjectData writes. A stream without that
            // entry makes GetValue throw during deserialization.
            Reason = (ImageLoaderExceptionReason)info.GetValue("InvalidImageSourceException_Reason", typeof(ImageLoaderExceptionReason));
        }

        #endregion

        #region Properties
        
        public ImageLoaderExceptionReason Reason
        {
            get;
            private set;
        }

        #endregion

        #region Methods

        #region Casting

        /// <summary>
        /// Lets an instance be used wherever a string is expected, and yields the full ToString
        /// text, including the reason and stack trace.
        /// </summary>
        public static implicit operator string(ImageLoaderException ex)
        {
            return ex.ToString();
        }

        #endregion

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("InvalidImageSourceException_Reason", Reason, typeof(ImageLoaderExceptionReason));
        }

        /// <summary>
        /// For a thrown instance with message M, reason R and no inner exception, the result is
        /// "InvalidImageSourceException: M Reason = R ", then a new line, then the stack trace.
        /// </summary>
        public override string ToString()
        {            
            System.Text.StringBuilder stringRepresentation = new System.Text.StringBuilder();

            //Construct the message in this order: Source-> Message -> Reason -> => InnerException => StackTrace
            stringRepresentation.AppendFormat("{0}: {1}", StrClassName, Message);
            stringRepresentation.AppendFormat(" Reason = {0} ", Reason);
            if (InnerException != null)
            {
                stringRepresentation.AppendFormat(" ---> {0} <---", InnerException.ToString());
            }

            // An exception that was never thrown has no stack trace, so the text ends after the
            // reason or the inner exception, with no new line added.
            if (StackTrace == null)
            {
                return stringRepresentation.ToString();
            }

            stringRepresentation.Append(Environment.NewLine);
            stringRepresentation.Append(StackTrace);

            return stringRepresentation.ToString();
        }

        #endregion
    }
}
