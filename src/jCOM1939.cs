using System;

namespace jCOM1939MonitorPro
{
	// The gateway link: every command goes out as one frame 0xC0 LEN ID DATA CHK, and RX_J1939
	// takes the gateway's frames one at a time. LEN counts ID and DATA; CHK makes the sum of LEN,
	// ID, DATA and CHK 0 (mod 256); after the 0xC0, 0xC0 is sent as 0xDB 0xDC and 0xDB as
	// 0xDB 0xDD; numbers are little-endian, a PGN 3 bytes.
	// While COMPort is closed, commands are dropped and RX_J1939 returns 1.
	internal static class jCOM1939
	{
		private const byte FRAME_START = 0xC0;
		private const byte FRAME_ESC = 0xDB;
		private const byte FRAME_ESC_C0 = 0xDC;
		private const byte FRAME_ESC_DB = 0xDD;

		// what the port delivered but no frame has taken yet: pRxBuffer[nRxStart..nRxEnd-1]
		private static byte[] pRxBuffer = new byte[4096];
		private static int nRxStart = 0;
		private static int nRxEnd = 0;

		#region receive

		// Returns 1 when no complete frame is waiting, 2 for a dropped frame, 0 for RXDATA (the ref
		// parameters filled), else the frame's ID with its DATA in pData.
		public static int RX_J1939(ref long lPGN, ref int nDA, ref int nSA, ref int nPrio, ref byte[] pData, ref int nLength)
		{
			byte[] pFrame = new byte[257];
			int nFrameLen = 0;
			int nRetVal = 0;

			if (!COMPort.IsOpen)
			{
				// a later port starts with an empty buffer
				nRxStart = 0;
				nRxEnd = 0;
				return 1;
			}

			ReadPort();

			nRetVal = nFctTakeFrame(pFrame, ref nFrameLen);
			if (nRetVal != 0)
				return nRetVal;

			// pFrame: LEN ID DATA CHK, so DATA is pFrame[2 .. nFrameLen-2]
			int nID = pFrame[1];
			int nDataLen = nFrameLen - 3;
			int nDataPos = 2;

			if (pData == null)
				pData = new byte[8];

			if (nID == 0)
			{
				// RXDATA: PGN (3 bytes), DA, SA, P, then the message's data bytes
				if (nDataLen < 6)
					return 2;

				lPGN = pFrame[2] + (pFrame[3] << 8) + (pFrame[4] << 16);
				nDA = pFrame[5];
				nSA = pFrame[6];
				nPrio = pFrame[7];
				nDataPos = 8;
				nDataLen -= 6;
			}

			// the caller reuses pData from frame to frame: no old bytes behind the new ones
			Array.Clear(pData, 0, pData.Length);
			nDataLen = Math.Min(nDataLen, pData.Length);
			Array.Copy(pFrame, nDataPos, pData, 0, nDataLen);

			if (nID == 0)
				nLength = nDataLen;

			return nID;
		}

		// Appends what the port has to pRxBuffer.
		private static void ReadPort()
		{
			try
			{
				int nAvailable = COMPort.serialPort.BytesToRead;
				if (nAvailable <= 0)
					return;

				// move the bytes not taken yet to the front, and make room
				Array.Copy(pRxBuffer, nRxStart, pRxBuffer, 0, nRxEnd - nRxStart);
				nRxEnd -= nRxStart;
				nRxStart = 0;
				if (nRxEnd + nAvailable > pRxBuffer.Length)
					Array.Resize(ref pRxBuffer, nRxEnd + nAvailable + 4096);

				nRxEnd += COMPort.serialPort.Read(pRxBuffer, nRxEnd, nAvailable);
			}
			catch
			{
				// a port that fails to read delivers nothing
			}
		}

		// Takes one frame from pRxBuffer, unstuffed into pFrame (LEN ID DATA CHK). Returns 0 for a
		// good frame, 1 when no complete frame is waiting (a started one stays in the buffer), 2 for
		// a dropped frame (wrong checksum, bad stuff byte, or cut short by the next 0xC0).
		private static int nFctTakeFrame(byte[] pFrame, ref int nFrameLen)
		{
			// resynchronise: everything before a start byte is skipped
			while (nRxStart < nRxEnd && pRxBuffer[nRxStart] != FRAME_START)
				nRxStart++;

			if (nRxStart >= nRxEnd)
				return 1;

			int i = nRxStart + 1;
			nFrameLen = 0;

			// LEN, then ID + DATA (LEN bytes), then CHK
			while (nFrameLen < 2 || nFrameLen < pFrame[0] + 2)
			{
				if (i >= nRxEnd)
					return 1;

				byte b = pRxBuffer[i];

				if (b == FRAME_START)
				{
					// the next frame begins before this one ended
					nRxStart = i;
					return 2;
				}

				if (b == FRAME_ESC)
				{
					if (i + 1 >= nRxEnd)
						return 1;

					if (pRxBuffer[i + 1] == FRAME_ESC_C0)
						b = FRAME_START;
					else if (pRxBuffer[i + 1] == FRAME_ESC_DB)
						b = FRAME_ESC;
					else
					{
						// stuff byte error: drop up to the byte after 0xDB (it may be the next 0xC0)
						nRxStart = i + 1;
						return 2;
					}
					i++;
				}

				pFrame[nFrameLen++] = b;
				i++;

				if (nFrameLen == 1 && pFrame[0] == 0)
				{
					// LEN is 1..255
					nRxStart = i;
					return 2;
				}
			}

			nRxStart = i;

			int nSum = 0;
			for (int n = 0; n < nFrameLen; n++)
				nSum += pFrame[n];

			if ((nSum & 0xFF) != 0)
				return 2;

			return 0;
		}

		#endregion

		#region transmit

		// Sends one frame: 0xC0, then LEN ID DATA CHK with 0xC0 and 0xDB stuffed.
		private static void SendFrame(int nID, byte[] pData, int nDataLen)
		{
			if (!COMPort.IsOpen)
				return;

			byte[] pPlain = new byte[nDataLen + 3];
			byte[] pOut = new byte[2 * pPlain.Length + 1];
			int nOut = 0;
			int nSum = 0;

			pPlain[0] = (byte)(nDataLen + 1);
			pPlain[1] = (byte)nID;
			Array.Copy(pData, 0, pPlain, 2, nDataLen);
			for (int n = 0; n < pPlain.Length - 1; n++)
				nSum += pPlain[n];
			pPlain[pPlain.Length - 1] = (byte)((0x100 - (nSum & 0xFF)) & 0xFF);

			pOut[nOut++] = FRAME_START;
			foreach (byte b in pPlain)
			{
				if (b == FRAME_START)
				{
					pOut[nOut++] = FRAME_ESC;
					pOut[nOut++] = FRAME_ESC_C0;
				}
				else if (b == FRAME_ESC)
				{
					pOut[nOut++] = FRAME_ESC;
					pOut[nOut++] = FRAME_ESC_DB;
				}
				else
					pOut[nOut++] = b;
			}

			try
			{
				COMPort.serialPort.Write(pOut, 0, nOut);
			}
			catch
			{
				// a command that cannot be written is dropped
			}
		}

		// Sends PGN (3 bytes), DA, SA, P, [interval (2 bytes)], data bytes (0..8).
		private static void SendMessage(int nID, long lPGN, int nDA, int nSA, int nPrio, byte[] pData, int nLength, int nInterval, bool bInterval)
		{
			byte[] pFrameData = new byte[16];
			int n = 0;

			if (pData == null)
				nLength = 0;
			else
				nLength = Math.Min(nLength, pData.Length);
			nLength = Math.Max(0, Math.Min(nLength, 8));

			pFrameData[n++] = (byte)(lPGN & 0xFF);
			pFrameData[n++] = (byte)((lPGN >> 8) & 0xFF);
			pFrameData[n++] = (byte)((lPGN >> 16) & 0xFF);
			pFrameData[n++] = (byte)nDA;
			pFrameData[n++] = (byte)nSA;
			pFrameData[n++] = (byte)nPrio;

			if (bInterval)
			{
				pFrameData[n++] = (byte)(nInterval & 0xFF);
				pFrameData[n++] = (byte)((nInterval >> 8) & 0xFF);
			}

			if (nLength > 0)
				Array.Copy(pData, 0, pFrameData, n, nLength);

			SendFrame(nID, pFrameData, n + nLength);
		}

		private static void SendPGN(int nID, long lPGN)
		{
			SendFrame(nID, new byte[3] { (byte)(lPGN & 0xFF), (byte)((lPGN >> 8) & 0xFF), (byte)((lPGN >> 16) & 0xFF) }, 3);
		}

		// TXDATA (6), or TXDATA LOOPBACK (12) when the frame is to be shown
		public static void TX_J1939(long lPGN, int nDA, int nSA, int nPrio, byte[] pData, int nLength, bool bDisplay)
		{
			SendMessage(bDisplay ? 12 : 6, lPGN, nDA, nSA, nPrio, pData, nLength, 0, false);
		}

		// TXDATAP (17), or TXDATAPL (18) when every frame is to be shown; interval 0 stops the PGN
		public static void TXP_J1939(long lPGN, int nDA, int nSA, int nPrio, byte[] pData, int nLength, int nInterval, bool bDisplay)
		{
			SendMessage(bDisplay ? 18 : 17, lPGN, nDA, nSA, nPrio, pData, nLength, Math.Max(0, Math.Min(nInterval, 0xFFFF)), true);
		}

		// ADDFILTER
		public static void FA_J1939(long lPGN)
		{
			SendPGN(4, lPGN);
		}

		// DELFILTER
		public static void FD_J1939(long lPGN)
		{
			SendPGN(5, lPGN);
		}

		// RESET: CAN baud rate index (0 = 250 k, 1 = 500 k)
		public static void RESET_J1939(int nIndex)
		{
			SendFrame(7, new byte[1] { (byte)nIndex }, 1);
		}

		// SETPARAM: mode (0 listen only, 1 claim), preferred address, address range, NAME (8 bytes)
		public static void SP_J1939(int nMode, int nPreferredAddr, int nAddrLow, int nAddrHigh, byte[] pNAME)
		{
			byte[] pFrameData = new byte[12];

			pFrameData[0] = (byte)nMode;
			pFrameData[1] = (byte)nPreferredAddr;
			pFrameData[2] = (byte)nAddrLow;
			pFrameData[3] = (byte)nAddrHigh;
			if (pNAME != null)
				Array.Copy(pNAME, 0, pFrameData, 4, Math.Min(pNAME.Length, 8));

			SendFrame(8, pFrameData, 12);
		}

		// SETMSGMODE: 0 = only the filter table's PGNs pass, 2 = all pass
		public static void MM_J1939(int nMode)
		{
			SendFrame(11, new byte[1] { (byte)nMode }, 1);
		}

		// REQUEST: 9 = status report
		public static void RQ_J1939(int nRequest)
		{
			SendFrame(13, new byte[1] { (byte)nRequest }, 1);
		}

		// SETACK: 0 = off, 1 = on
		public static void SA_J1939(int nAck)
		{
			SendFrame(14, new byte[1] { (byte)nAck }, 1);
		}

		// SETHEART: interval in ms (0 = no heartbeat)
		public static void SH_J1939(int nInterval)
		{
			nInterval = Math.Max(0, Math.Min(nInterval, 0xFFFF));
			SendFrame(15, new byte[2] { (byte)(nInterval & 0xFF), (byte)((nInterval >> 8) & 0xFF) }, 2);
		}

		#endregion
	}
}
