// Stands in for the Windows service control manager, which this machine lacks.
// A service is installed by writing its status, such as Stopped, into the file
// services/<name> under the working folder.

using System.IO;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus
	{
		Running
	}

	public class ServiceController
	{
		private string strPath;

		public ServiceController(string name)
		{
			strPath = Path.Combine("services", name);
		}

		public void Start()
		{
			if (!File.Exists(strPath))
			{
				throw new InvalidOperationException("Service not installed: " + strPath);
			}

			File.WriteAllText(strPath, "Running");
		}

		public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
		{
			if (File.ReadAllText(strPath) != desiredStatus.ToString())
			{
				throw new TimeoutException();
			}
		}
	}
}
