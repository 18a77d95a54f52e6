// Replaces the JNCShared library's ServiceWrapper class, which is not here: only the service's name.

namespace JNCShared.Services
{
	public class ServiceWrapper
	{
		public const string SERVICE_NAME = "SSUService";
	}
}
