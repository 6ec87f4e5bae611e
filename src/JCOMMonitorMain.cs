/*
 * Holds the shared static state of the monitor form: J1939 PGN constants, the default
 * address-claim fields, fixed filter and transmit tables, the byte and bit edit/submit buffers,
 * and SD card and RTC flags. Recorder buffers J1939 frames in a fixed array and writes them to a
 * CSV file. FileInit creates the file and its header. Callers then fill pJ1939DataFrames and raise
 * nJ1939DataFrameEntries. StoreDataFrameList writes the buffered frames and resets the count, and
 * FileClose writes whatever is still buffered before closing. FileInit must run first, because
 * myFile is only assigned there.
 */
using System;
using System.IO;
using C1.Win.C1FlexGrid;
using System.Management;
using System.Windows.Forms;

namespace jCOM1939MonitorPro
{
	public partial class frmMain
	{
		public static string		sVersion				= "V 4.01.01";

		public struct DisplayData
		{
			public long					lCounter;
			public long					lPGN;
		}
		
		public struct FilterData						/*	filter section	*/
		{
			public int				nRow;
			public long				lPGN;
			public string			sDescription;
		}
		
		public struct PGNBitEdit
		{
			public long				lPGN;
			public int				nStartPos;
		}

		public struct PGNBitSubmit
		{
			public bool				bChanged;
			public byte				nData;
			public int				nPGNIndex;
			public int				nStartPos;
		}

		public struct PGNByteEdit
		{
			public long				lPGN;
			public int				nStartPos;
			public int				nLength;
		}

		public struct PGNByteSubmit
		{
			public bool				bChanged;
			public long				lData;
			public int				nPGNIndex;
			public int				nStartPos;
			public int				nLength;
		}

		public struct Timer
		{
			public int				nCount;
			public bool				bStart;
			public bool				bExpired;
		}

		public struct TransmitData							/*	transmit section	*/
		{
			public int					nRow;
			public long					lPGN;
			public byte					cDestAddr;
			public byte					cPriority;
			public int					nDataLen;
			public byte[]				pData;
			public int					nInterval;
			public int					nTimer;
			public int					nCounter;
			public string				sDescription;
			public bool					bDisplay;
		}

		public const int				VIEWCOL_Receive_Descr		= 10;						/*	receive grid: description column	*/
		public const int				VIEWCOLCOUNT_Receive		= 11;						/*	receive grid: number of columns		*/
		public const int				MAXGRIDROWS					= 10000;					/*	receive grid: rows before it starts again	*/
		public const int				SCAN_TIMEOUT				= 30;						/*	network scan: ticks of timerLoop	*/
		/// <summary>
		/// These values are the standard J1939 numbers: Request is 0xEA00, Address Claimed is
		/// 0xEE00, and the three broadcast PGNs sit in the 0xFExx range.
		/// </summary>
		public const long				PGNRequest					= 59904;
		public const long				PGNAddressClaimed			= 60928;
		public const long				PGN_TimeAndDate				= 65254;
		public const long				PGN_VehicleSpeedDirection	= 65256;
		public const long				PGN_VehiclePosition			= 65267;

		public static int				nJ1939NegotiatedAddress		= 0xFE;						/*	0xFE until an address is claimed	*/
		public static Timer			TimerScanNetwork;
		public static bool			bRecSessionOn				= false;
		public static bool			bRecordingView				= false;					/*	true: PGN Trace, false: PGN View	*/
		public static int				nRecordings					= 0;

		public static bool			bByteBitDataTabs			= true;
		public static int				SerialBaudrate				= 115200;					/*	default baudrate!	*/
		public static bool			bFormActivated				= false;
		public static bool			bDoNotResize				= false;

		public static bool			bFormLoading				= true;
		public static bool			bForceAppExit				= false;
		public static bool			bGatewayResetAtProgramStart	= false;
		public static bool			bGatewayVersionUpdated		= false;
		public static int				nErrorCounter				= 0;
		public static int				nFormWidth					= 0;
		public static int				nFormHeight					= 0;
		public static int				nMinWidth					= 0;
		public static int				nMinHeight					= 0;
		/// <summary>
		/// The preferred address and the low/high bounds default to the range 128..253.
		/// </summary>
		public static			long	lPreferredAddress			= 128;
		public static			long	lAddrLow					= 128;
		public static			long	lAddrHigh					= 253;
		public static			long	lCANBaudrateIndex			= 0;
		/// <summary>
		/// Each default is the all-ones value of its field width in the J1939 NAME: 2097151 =
		/// 2^21-1, 2047 = 2^11-1, 255 is 8 bits and 127 is 7 bits.
		/// </summary>
		public static			long	lIdentityNumber				= 2097151;
		public static			long	lManufacturerCode			= 2047;
		public static			long	lFunctionInstance			= 0;
		public static			long	lECUInstance				= 0;
		public static			long	lFunction					= 255;
		public static			long	lVehicleSystem				= 127;
		public static			long	lVehicleSystemInstance		= 0;
		public static			long	lIndustryGroup				= 0;
		public static			long	lArbitraryAddressCapable	= 1;

		/// <summary>
		/// These are fixed-capacity tables of 50 entries; nFilterEntries and nTransmitEntries count
		/// how many leading slots are in use.
		/// </summary>
		public static FilterData[]			pFilterPGNs				= new FilterData[50];
		public static int						nFilterEntries			= 0;
		public static TransmitData[]		pTransmitPGNs			= new TransmitData[50];
		public static int						nTransmitEntries		= 0;
		public static int						nReceivedMessagesCounter= 0;
		public static int						nGatewayLogCounter		= 0;
		public static int						nNumberOfGatewayRows	= 100;
		
		/// <summary>
		/// 65536 &gt;&gt; 2 gives 16384 display slots, counted by nDataDisplayCounter.
		/// </summary>
		public static DisplayData[]			pDataDisplay			= new DisplayData[65536 >> 2];
		public static int						nDataDisplayCounter		= 0;
		/// <summary>
		/// Each edit and submit buffer holds four entries.
		/// </summary>
		public static PGNByteEdit[]			pPGNByteEdit			= new PGNByteEdit[4];
		public static PGNByteSubmit[]		pPGNByteSubmit			= new PGNByteSubmit[4];
		public static PGNBitEdit[]			pPGNBitEdit				= new PGNBitEdit[4];
		public static PGNBitSubmit[]		pPGNBitSubmit			= new PGNBitSubmit[4];

		public static bool				bSDCardPresent			= false;
		public static bool				bSDCardInserted			= false;
		public static bool				bSDCardError			= true;
		public static bool				bRTCPresent				= false;
		public static bool				bRTCHasBeenSet			= false;
	}

	internal class Recorder
	{
		private static System.IO.StreamWriter		myFile;
		private static bool							bTimeColumn;

		public const string sDefaultRecFileName		= "jCOM1939-Rec";
		public const string sRecFileExtension		= ".csv";
		public const string CSVHeader				= "M,PGN,SA,DA,P,LEN,DATA,DESCR";
		public const string CSVHeader1				= "TIME,M,PGN,SA,DA,P,LEN,DATA,DESCR";

		/// <summary>
		/// One buffered frame. pData must hold at least nDataLen bytes, because StoreDataFrameList
		/// reads indices 0 to nDataLen-1.
		/// </summary>
		public struct J1939DataFrame
		{
			public string		sModus;
			public long			lPGN;
			public int			nDest;
			public int			nSrc;
			public int			nPriority;
			public int			nDataLen;
			public byte[]		pData;
			public string		sDescription;
			public DateTime		dtTime;
		}
		
		/// <summary>
		/// timerLoop_Tick hands the list to StoreDataFrameList as soon as nJ1939DataFrameEntries
		/// reaches this limit.
		/// </summary>
		public const int MAX_J1939DataFrames		= 100;
		/// <summary>
		/// Callers must keep nJ1939DataFrameEntries at or below this capacity.
		/// </summary>
		public static J1939DataFrame[]		pJ1939DataFrames		= new J1939DataFrame[MAX_J1939DataFrames];
		public static int					nJ1939DataFrameEntries	= 0;

		/// <summary>
		/// Returns false if opening the writer or writing the header throws. An existing file of
		/// the same name is deleted before the try block, so a failure during that delete is not
		/// turned into false.
		/// </summary>
		public static bool FileInit(string sFileName)
		{
			bool	bIn = true;

			/***********************************
			 *	create new file
			 */
			if (System.IO.File.Exists(sFileName))
			{
				System.IO.File.Delete(sFileName);
			}

			try
			{
				myFile = new System.IO.StreamWriter(sFileName);
				// The header is chosen once, when the file is created, from the RTC state at that
				// moment; the rows keep to it.
				bTimeColumn = frmMain.bRTCPresent;
				if (bTimeColumn)
				{
					myFile.WriteLine(CSVHeader1);
				}
				else
				{
					myFile.WriteLine(CSVHeader);
				}
			}
			catch
			{
				bIn = false;
			}
			return bIn;
		}
		
		/// <summary>
		/// Buffered frames are written before the writer is closed, so a partial batch is kept.
		/// myFile must already have been opened by FileInit.
		/// </summary>
		public static void FileClose()
		{
			if (nJ1939DataFrameEntries > 0)
			{
				StoreDataFrameList();
			}
			myFile.Close();
		}

		/// <summary>
		/// Pads a byte to at least two decimal digits: 7 becomes "07" and 42 stays "42".
		/// </summary>
		private static string FormatTo2Digits(System.Byte nIn)
		{
			string	sOut = "";

			if (nIn >= 10)
			{
				sOut = nIn.ToString();
			}
			else
			{
				sOut = "0" + nIn.ToString();
			}
			return sOut;
		}
		
		/// <summary>
		/// Builds one CSV line per buffered frame, in the order of the header chosen by FileInit.
		/// Example: mode "R", PGN 65254, source 0, destination 255, priority 6, length 3, data 0A
		/// FF 01 and an empty description give "R,65254,0,255,6,3,0A FF 01,-". When the TIME column
		/// is active, a millisecond timestamp is placed in front of that line.
		/// </summary>
		public static bool StoreDataFrameList()
		{
			bool		bOut = true;
			string		sLine = "";
			
			try
			{
				for (int nFrame = 0; nFrame < nJ1939DataFrameEntries; nFrame++)
				{
					sLine = "";
				
					// Time of reception, under the TIME column
					if (bTimeColumn)
					{
						sLine += pJ1939DataFrames[nFrame].dtTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + ",";
					}

					// General packet info
					sLine += pJ1939DataFrames[nFrame].sModus + "," +
						pJ1939DataFrames[nFrame].lPGN + "," +
						pJ1939DataFrames[nFrame].nSrc + "," +
						pJ1939DataFrames[nFrame].nDest + "," +
						pJ1939DataFrames[nFrame].nPriority + "," +
						pJ1939DataFrames[nFrame].nDataLen + ",";

					// Packet data bytes
					for (int nIndex = 0; nIndex < pJ1939DataFrames[nFrame].nDataLen; nIndex++)
					{
						// The {0:X} format gives uppercase hex without padding, so 0x0A becomes
						// "A" and is padded to "0A" by the next step.
						string sByte = String.Format("{0:X}", pJ1939DataFrames[nFrame].pData[nIndex]);
						if (sByte.Length == 1)
						{
							sByte = "0" + sByte;
						}
						sLine += sByte;
						
						// The bytes are separated by single spaces, with none after the last byte,
						// so the whole data field stays one comma-free CSV cell.
						if (nIndex < pJ1939DataFrames[nFrame].nDataLen - 1)
						{	
							sLine += " ";
						}
					}

					// Packet description
					if (pJ1939DataFrames[nFrame].sDescription.Length > 0)
					{
						sLine += "," + pJ1939DataFrames[nFrame].sDescription;
					}
					else
					{
						sLine += ",-";
					}
 

					myFile.WriteLine(sLine);
				}
			}
			catch
			{
				bOut = false;
			}
			// The count is reset whether or not writing succeeded, so the next batch always starts
			// again at index 0.
			nJ1939DataFrameEntries = 0;	/*	delete all data in list			*/

			return bOut;
		  }
	}
}
