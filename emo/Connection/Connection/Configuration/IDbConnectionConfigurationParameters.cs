/*
 * Declares the same nine connection settings as IDbConnectionConfiguration, with matching
 * DefaultPersistable defaults, plus a Save method. Because the Obsolete attribute has no error
 * flag, any use of this interface gives a build warning that points to IDbConnectionConfiguration
 * rather than an error.
 */
using System;
using System.ComponentModel;
using emo.Shared;

namespace emo.Connection.Connection.Configuration
{
	[Obsolete("This interface is no longer supported. Use: IDbConnectionConfiguration")]
	public interface IDbConnectionConfigurationParameters
	{
		/// <summary>
		/// EditorBrowsable Never keeps each member out of code-completion lists while leaving it
		/// fully usable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultPersistable(null)]
		string Server { get; set; }

		[DefaultPersistable(null)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		string DatabaseName { get; set; }

		[DefaultPersistable(null)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		string SecondDatabaseName { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultPersistable(null)]
		string UserName { get; set; }

		[DefaultPersistable(null)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		string Password { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultPersistable(null)]
		string AppUserName { get; set; }

		[DefaultPersistable(null)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		string AppPassword { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultPersistable(false)]
		bool IsWindowsAuthentication { get; set; }

		[DefaultPersistable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		bool IsNavireo { get; set; }

		/// <summary>
		/// Unlike every property here, Save carries no DefaultPersistable attribute.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		void Save();
	}
}
