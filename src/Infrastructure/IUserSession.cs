namespace ImageEditor.Infrastructure
{
	public interface IUserSession
	{
		/// <summary>
		/// Gets information about the user.
		/// The object may be null;
		/// </summary>
		UserInfo UserInfo { get; }
	}
}
