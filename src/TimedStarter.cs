#region Using Directives

using System;
using System.Threading;
using System.Timers;
using JNCShared.Services;
using Timer = System.Timers.Timer;

#endregion Using Directives

namespace SSUServiceStarter
{
	class TimedStarter
	{
		private static Timer  aTimer;
		private static bool   bolDone;

		[STAThread]
		static void Main(string[] args)
		{
			aTimer = new Timer();

			aTimer.Interval = 10000;

			// Hook up the Elapsed event for the timer.
			aTimer.Elapsed += OnTimedEvent;

			// One-shot timer: the service start is attempted once, ten seconds after launch.
			aTimer.AutoReset = false;
			aTimer.Enabled = true;

			// Keep the application alive
			while (!bolDone)
			{
				// Keeps the process alive, because the timer callback runs on a background thread.
				Thread.Sleep(500);
			}
		}

		// Specify what you want to happen when the Elapsed event is
		// raised.
		private static void  OnTimedEvent(Object source, ElapsedEventArgs e)
		{
			aTimer.Enabled = false;

			try
			{
				System.ServiceProcess.ServiceController    sc;

				sc = new System.ServiceProcess.ServiceController(ServiceWrapper.SERVICE_NAME);

				sc.Start();

				sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, new TimeSpan(0, 0, 10));
			}
			catch (Exception)
			{
				// Don't care, eat it.
			}

			// Releases the polling loop in Main so the process exits. It is set after the try
			// block, so the program ends whether the start succeeded, failed or timed out.
			bolDone = true;
		}
	}
}
