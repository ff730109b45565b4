/*
 * Exposes a PgSqlConnection to Reporting Services as a data extension connection by handing it to
 * the ConnectionWrapper base. Credentials from the report server go straight into that connection,
 * while the impersonation and integrated security settings are accepted and discarded.
 */
using System;
using System.Security;
using Microsoft.ReportingServices.DataExtensions;
using Microsoft.ReportingServices.DataProcessing;
using Microsoft.ReportingServices.Diagnostics;
using Microsoft.ReportingServices.Diagnostics.Utilities;
using Microsoft.ReportingServices.Interfaces;
using Devart.Common;

namespace Devart.Data.PostgreSql.ReportingServices
{
	/// <summary>
	/// The attribute names the static property below, which supplies the display name.
	/// </summary>
	[ExtensionLocalizedName(typeof(PostgreSqlConnectionWrapper), "PgSqlProviderLocalizedName")]
	public class PostgreSqlConnectionWrapper : ConnectionWrapper, IDbConnectionExtension, IDbConnection, IDisposable, IExtension
	{
		public static string PgSqlProviderLocalizedName
		{
			get
			{
				return "Devart.Data.PostgreSql";
			}
		}

		public override string LocalizedName
		{
			get
			{
				return PgSqlProviderLocalizedName;
			}
		}

		public string Impersonate
		{
			set
			{
			}
		}

		public bool IntegratedSecurity
		{
			get
			{
				// Integrated security always reads false, so only UserName and Password reach the
				// connection.
				return false;
			}
			set
			{
			}
		}

		public string Password
		{
			set
			{
				((PgSqlConnection)base.UnderlyingConnection).Password = value;
			}
		}

		public string UserName
		{
			set
			{
				((PgSqlConnection)base.UnderlyingConnection).UserId = value;
			}
		}

		public PostgreSqlConnectionWrapper(): base(new PgSqlConnection())
		{
			new ProviderVersionInformation();
		}
	}
}
