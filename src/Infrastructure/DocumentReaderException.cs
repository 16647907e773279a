/*
 * Provides a serializable exception for document-reading failures that sets one fixed HResult in
 * every constructor and formats itself as a labelled message, an optional wrapped inner exception
 * and the stack trace; an implicit conversion yields that same text.
 */
namespace ImageEditor.Infrastructure{
	#region Using Directives
	

using System;
using System.Text;
using System.Runtime.Serialization;

	#endregion

	#region Public Class DocumentReaderException
	/// <summary>
	/// Класс исключений при чтении документов
	/// </summary>
	[Serializable()] public class DocumentReaderException : Exception
	{
		#region Constants
		/// <summary>
		/// Assigned in each constructor, so every instance reports this HResult however it was
		/// created.
		/// </summary>
		private const int IntHResult = -2146232832;
		private const string StrClassName = "DocumentReadException";
		#endregion

		#region Constructors

		public DocumentReaderException() : base() 
		{
			HResult = IntHResult;
		}

		public DocumentReaderException(string message) : base(message) 
		{
			HResult = IntHResult;
		}

		public DocumentReaderException(string message, System.Exception innerException) : 
			base(message, innerException) 
		{
			HResult = IntHResult;
		}

		protected DocumentReaderException(SerializationInfo info, StreamingContext context) : 
			base(info,context) 
		{
			// Set after the base constructor has restored the serialized fields, so the constant
			// replaces any deserialized HResult.
			HResult = IntHResult;
		}
		#endregion

		#region Public Members
		public static implicit operator string(DocumentReaderException ex)
		{
			return ex.ToString();
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			// Uses the fixed label rather than the runtime type name, e.g. "DocumentReadException:
			// bad header".
			builder.AppendFormat("{0}: {1}", StrClassName, Message);
			if (InnerException != null)
				builder.AppendFormat(" ---> {0} <---", InnerException.ToString());
			// StackTrace stays null until the exception is thrown, so an unthrown instance has no
			// trace lines.
			if (StackTrace != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append(StackTrace);
			}
			return builder.ToString();
		}
		#endregion

	}
	#endregion

}
