using System;
using System.IO.Ports;

namespace jCOM1939MonitorPro
{
	// The serial port that leads to the gateway board (its frames: jCOM1939.cs).
	internal class COMPort
	{
		// The port opened last, kept in the ini file by SessionFile
		public static string sLastUsedPort = "";

		// null until a port was opened
		public static SerialPort serialPort = null;

		public static bool IsOpen
		{
			get
			{
				return (serialPort != null) && serialPort.IsOpen;
			}
		}

		// Opens sPortName at frmMain.SerialBaudrate, 8N1, no handshake. A port that will not
		// open returns false and leaves everything closed; the caller shows the message.
		public static bool bFctOpen(string sPortName)
		{
			Close();

			try
			{
				serialPort = new SerialPort(sPortName, frmMain.SerialBaudrate, Parity.None, 8, StopBits.One);
				serialPort.Handshake = Handshake.None;
				serialPort.Open();
				sLastUsedPort = sPortName;
				return true;
			}
			catch
			{
				Close();
				return false;
			}
		}

		public static void Close()
		{
			if (serialPort == null)
				return;

			try
			{
				if (serialPort.IsOpen)
					serialPort.Close();
				serialPort.Dispose();
			}
			catch
			{
				// a port that is already gone needs no closing
			}

			serialPort = null;
		}
	}
}
