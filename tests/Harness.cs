// Test helpers: the form started as the program starts it, its private members reached by
// name, its message loop pumped, modal dialogs answered, and the gateway stand-in run.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using jCOM1939MonitorPro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jCOM1939MonitorPro.Tests
{
	internal static class Harness
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static Type AppType(string sName)
		{
			return typeof(frmMain).Assembly.GetType("jCOM1939MonitorPro." + sName);
		}

		// A new form with the static state of a fresh start; without the ini file of an earlier
		// test unless bKeepIni.
		public static frmMain NewForm(bool bKeepIni = false)
		{
			if (!bKeepIni)
			{
				File.Delete(Path.ChangeExtension(Application.ExecutablePath, ".ini"));
			}
			foreach (string sType in new[] { "frmMain", "SessionFile", "Recorder", "COMPort", "jCOM1939" })
			{
				AppType(sType)?.TypeInitializer?.Invoke(null, null);
			}
			frmMain f = new frmMain();
			f.Show();
			Pump(100);
			return f;
		}

		// Closes the form without the unsaved-changes prompt.
		public static void Close(frmMain f)
		{
			if (f.IsDisposed)
			{
				return;
			}
			Invoke(AppType("SessionFile"), "SubCopyAppSettings");
			f.Close();
			f.Dispose();
			Pump(50);
		}

		public static T Get<T>(object o, string sName)
		{
			Type t = o as Type ?? o.GetType();
			FieldInfo fi = t.GetField(sName, All);
			if (fi != null)
			{
				return (T)fi.GetValue(o is Type ? null : o);
			}
			return (T)t.GetProperty(sName, All).GetValue(o is Type ? null : o);
		}

		public static void Set(object o, string sName, object value)
		{
			Type t = o as Type ?? o.GetType();
			t.GetField(sName, All).SetValue(o is Type ? null : o, value);
		}

		// Calls a method by name; an event handler without arguments gets (null, EventArgs.Empty).
		public static object Invoke(object o, string sName, params object[] args)
		{
			Type t = o as Type ?? o.GetType();
			MethodInfo mi = t.GetMethod(sName, All);
			if (args.Length == 0 && mi.GetParameters().Length == 2)
			{
				args = new object[] { null, EventArgs.Empty };
			}
			try
			{
				return mi.Invoke(o is Type ? null : o, args);
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}

		public static void Pump(int nMs)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < nMs)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		// Pumps the message loop until the condition holds or the time is up.
		public static bool WaitFor(Func<bool> bCondition, int nMs = 5000)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!bCondition())
			{
				if (sw.ElapsedMilliseconds > nMs)
				{
					return false;
				}
				Application.DoEvents();
				Thread.Sleep(5);
			}
			return true;
		}

		// Runs an action that may open modal dialogs; each one is answered with dResult and its
		// text is returned.
		public static List<string> AnswerDialogs(Action action, DialogResult dResult = DialogResult.OK)
		{
			List<string> pTexts = new List<string>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
				{
					if (f.Modal)
					{
						// Mono's message box keeps its text in a field of its own
						FieldInfo fi = f.GetType().GetField("msgbox_text", All);
						pTexts.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = dResult;
						f.Close();
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			return pTexts;
		}

		private static IEnumerable<Form> Cast(this FormCollection forms)
		{
			foreach (Form f in forms)
			{
				yield return f;
			}
		}

		public static string RepoRoot()
		{
			string sDir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(sDir, "stubs", "gateway", "run.sh")))
			{
				sDir = Path.GetDirectoryName(sDir.TrimEnd('/'));
			}
			return sDir;
		}

		// Connects the form to the stand-in through Start COM and waits for its first heartbeat.
		public static void Connect(frmMain f, Gateway gw)
		{
			Get<ComboBox>(f, "cboCOMPort").Text = gw.sPort;
			Invoke(f, "btnStart_Click");
			Assert.True(WaitFor(() => Get<Label>(f, "lblHWVersion").Text.Contains(".")), "no heartbeat from the gateway stand-in");
		}
	}

	// The gateway stand-in (stubs/gateway) on a fresh pseudo-terminal.
	internal class Gateway : IDisposable
	{
		public string sPort;
		private Process process;

		public Gateway(params string[] pArgs)
		{
			string sDir = Path.Combine(Path.GetTempPath(), "j1939-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(sDir);
			sPort = Path.Combine(sDir, "tty");
			ProcessStartInfo psi = new ProcessStartInfo("setsid", "bash " + Path.Combine(Harness.RepoRoot(), "stubs", "gateway", "run.sh") + " " + sPort + " " + string.Join(" ", pArgs));
			psi.UseShellExecute = false;
			process = Process.Start(psi);
			Assert.True(Harness.WaitFor(() => File.Exists(sPort) && File.Exists(sPort + ".board"), 10000), "gateway stand-in did not start");
			Thread.Sleep(300);
		}

		public void Dispose()
		{
			Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
			process.WaitForExit(3000);
		}
	}
}
