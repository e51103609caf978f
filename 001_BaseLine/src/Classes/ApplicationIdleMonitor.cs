/*
 * Logs the signed-in user off after logout_timer seconds without activity, unless the process is
 * still using CPU. ResetIdleTimer lazily builds a one-second WinForms timer and a processor-time
 * counter for this process, arms the timer only for a logged-in user, and restamps _lastActivity,
 * so each call counts as activity. Each tick compares the idle time with logout_timer before
 * sampling the CPU.
 */
using System;
using System.Windows.Forms;
using ControlLibrary2015.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;


namespace BaseLine.Classes {
	public class ApplicationIdleMonitor {

		internal static System.Windows.Forms.Timer _logoutTimer;
		internal static DateTime _lastActivity;
		internal static PerformanceCounter cpuPerformanceCounter;

		public static void ResetIdleTimer() {
			try {
				if (_logoutTimer == null) {
					_logoutTimer = new System.Windows.Forms.Timer();
					_logoutTimer.Tick += new EventHandler(_logoutTimer_Tick);
					_logoutTimer.Interval = 1000;
					cpuPerformanceCounter = new PerformanceCounter("Process", "% Processor Time", System.Diagnostics.Process.GetCurrentProcess().ProcessName);
				}

				// A setting below 5 turns idle logout off.
				if (ConfigGlobal.logout_timer < 5) {
					_logoutTimer.Enabled = false;
				} else {
					if (BaseLine.Classes.User_Autentication.UserAuthentication.AuthenticationStatus == BaseLine.Classes.User_Autentication.AuthenticationStatus.LoggedIn) {
						_logoutTimer.Enabled = true;
						_lastActivity = DateTime.Now;
					} else {
						_logoutTimer.Enabled = false;
					}
				}


			} catch (Exception ex) {
				try {
					_logoutTimer = null;
					globalShare.eroarePerformanceCounter = ex.Message;
				} catch {

				}

			}
		}

		internal static float cpuUsage = 0;
		internal static void _logoutTimer_Tick(object sender, EventArgs e) {
			try {
				if ((DateTime.Now - _lastActivity).TotalSeconds > ConfigGlobal.logout_timer) {
					cpuUsage = cpuPerformanceCounter.NextValue();
					// A first NextValue reading has no earlier sample to compare with, so a second
					// one is taken a second later; the sleep blocks the UI thread meanwhile.
					System.Threading.Thread.Sleep(1000);
					cpuUsage = cpuPerformanceCounter.NextValue();
					if (cpuUsage> 0.1) {
						// Busy process: the deadline moves 10 seconds on, so the check repeats
						// about 10 ticks later.
						_lastActivity = _lastActivity.AddSeconds(10);
					} else {
						_logoutTimer.Enabled = false;
						globalShare.LogOff(true);
					}

				}
			} catch (Exception ex) {
				Form_MessageBox.Show(ex.Message, ESVGImage.getErrorImage);
			}
		}



	}
}
