// A plain stand-in for Report Server's assemblies: only what the extension and the example use.
using System;

namespace Microsoft.ReportingServices.Interfaces
{
	public interface IExtension
	{
	}
}

namespace Microsoft.ReportingServices.DataProcessing
{
	public interface IDbConnection
	{
	}

	public interface IDbConnectionExtension
	{
	}
}

namespace Microsoft.ReportingServices.Diagnostics
{
	public class ExtensionLocalizedNameAttribute : Attribute
	{
		public ExtensionLocalizedNameAttribute(Type type, string propertyName)
		{
		}
	}
}

namespace Microsoft.ReportingServices.Diagnostics.Utilities
{
}

namespace Microsoft.ReportingServices.DataExtensions
{
	public class ConnectionWrapper(System.Data.IDbConnection underlyingConnection) : IDisposable
	{
		public System.Data.IDbConnection UnderlyingConnection => underlyingConnection;

		public virtual string LocalizedName => null;

		public string ConnectionString
		{
			set => underlyingConnection.ConnectionString = value;
		}

		public void Open() => underlyingConnection.Open();

		public System.Data.IDbCommand CreateCommand() => underlyingConnection.CreateCommand();

		public void Dispose() => underlyingConnection.Dispose();
	}
}
