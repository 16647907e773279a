/*
 * Defines an exception that sets the same fixed HResult in every constructor and formats itself as
 * a fixed name prefix, the message, any inner exception between arrows, and the stack trace once
 * one exists; the implicit string conversion returns that same text.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace ImageEditor.Infrastructure
{
	[Serializable]
	public class ZipperException : Exception
	{
		private const int IntHresult = -2146232832;
		/// <summary>
		/// Being a literal, this prefix is printed even for subclasses instead of their own type
		/// name.
		/// </summary>
		private const string StrClassName = "ZipperException";

		public ZipperException()
		{
			HResult = IntHresult;
		}

		public ZipperException(string message)
			: base(message)
		{
			HResult = IntHresult;
		}

		public ZipperException(string message, Exception innerException)
			: base(message, innerException)
		{
			HResult = IntHresult;
		}

		protected ZipperException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			HResult = IntHresult;
		}

		public static implicit operator string(ZipperException ex)
		{
			return ex.ToString();
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0}: {1}", StrClassName, Message);

			if (InnerException != null)
			{
				sb.AppendFormat(" ---> {0} <---", InnerException);
			}

			// StackTrace stays null until the exception is thrown, so an unthrown instance yields
			// only the single summary line.
			if (StackTrace == null)
			{
				return sb.ToString();
			}

			sb.Append(Environment.NewLine);
			sb.Append(StackTrace);
			return sb.ToString();
		}
	}
}
