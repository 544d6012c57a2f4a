/*
 * Declares the settable connection settings: a server, two database names, two user and password
 * pairs, and two flags. Each property is tagged DefaultPersistable with null for text values and
 * false for the flags.
 */
using emo.Shared;

namespace emo.Connection.Connection.Configuration
{
	public interface IDbConnectionConfiguration
	{
		[DefaultPersistable(null)]
		string Server { get; set; }

		[DefaultPersistable(null)]
		string DatabaseName { get; set; }

		[DefaultPersistable(null)]
		string SecondDatabaseName { get; set; }

		[DefaultPersistable(null)]
		string UserName { get; set; }

		[DefaultPersistable(null)]
		string Password { get; set; }

		[DefaultPersistable(null)]
		string AppUserName { get; set; }

		[DefaultPersistable(null)]
		string AppPassword { get; set; }

		[DefaultPersistable(false)]
		bool IsWindowsAuthentication { get; set; }

		[DefaultPersistable(false)]
		bool IsNavireo { get; set; }
	}
}
