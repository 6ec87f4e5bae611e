/*
 * Loads and saves two plain-text settings files in a [Section] and key=value layout, using one
 * shared string, sSessionFile, as the buffer in both directions. Readers load a whole file into
 * that string, and the private getters search it for a section header and then a key. Writers
 * clear it, append headers and entries through the SubWrite helpers, and write it out in one go.
 * The ini file holds the last COM port and the display flags. The app file holds ECU setup values,
 * a filter list and a transmit list, which are read into frmMain's static fields. After an
 * app-file read, SubCopyAppSettings snapshots frmMain's values into this class so that
 * bFctCompareAppSettings can later report whether anything changed.
 */
using System;

namespace jCOM1939MonitorPro
{
    class SessionFile
    {
        /// <summary>
        /// Section and key names are shared by the reader and the writer. A key's text must be
        /// identical on both sides, or the value falls back to its default on the next read.
        /// </summary>
        const string sectionCOMPort = "COMPort";
        const string sectionDataDisplay = "DataDisplay";
        const string entryCOMPort = "LastUsedCOMPort";
        const string entryDisplayPGN = "DisplayPGN";
        const string entryDisplaySA = "DisplaySA";
        const string entryDisplayDA = "DisplayDA";
        const string entryDisplayData = "DisplayData";

        /// <summary>
        /// Display flags loaded from and saved to the ini file. nDisplayData starts at 1 and also
        /// defaults to 1 when its key is missing; the other three use 0.
        /// </summary>
        public static int nDisplayPGN = 0;
        public static int nDisplaySA = 0;
        public static int nDisplayDA = 0;
        public static int nDisplayData = 1;
        /// <summary>
        /// Whole file text held as one string. A read fills it before any getter runs, and a write
        /// clears it and rebuilds it. Every getter and SubWrite helper works on it, so a write
        /// replaces whatever a previous read left here.
        /// </summary>
        public static string sSessionFile;
        /// <summary>
        /// Keys of the ECU setup section, read and written as long values in the app file.
        /// </summary>
        const string sectionECU = "ECUSetup";        
        const string entryCANBaudrateIndex = "CANBRIndex";
        const string entryECUPrefAddr = "PrefAddr";
        const string entryECUAddrLow = "AddrLow";
        const string entryECUAddrHigh = "AddrHigh";
        const string entryECUIndGroup = "IndGroup";
        const string entryECUVehSystem = "VehSystem";
        const string entryECUFunction = "Function";
        const string entryECUManCode = "ManCode";
        const string entryECUAAC = "AAC";
        const string entryECUVehSysInst = "VehSysInst";
        const string entryECUFuncInst = "FuncInst";
        const string entryECUECUInst = "ECUInst";
        const string entryIDNumber = "IDNumber";
        /// <summary>
        /// Snapshot of frmMain's ECU values taken by SubCopyAppSettings. bFctCompareAppSettings
        /// compares these field by field; this class does not write them to either file.
        /// </summary>
        public static long lPreferredAddress = 0;
        public static long lAddrLow = 0;
        public static long lAddrHigh = 0;
        public static long lCANBaudrateIndex = 0;
        public static long lIdentityNumber = 0;
        public static long lManufacturerCode = 0;
        public static long lFunctionInstance = 0;
        public static long lECUInstance = 0;
        public static long lFunction = 0;
        public static long lVehicleSystem = 0;
        public static long lVehicleSystemInstance = 0;
        public static long lIndustryGroup = 0;
        public static long lArbitraryAddressCapable = 0;

        /// <summary>
        /// Per-entry transmit keys get the one-based entry number appended, such as Row1 and PGN1.
        /// Data keys instead use a running count across all entries.
        /// </summary>
        const string sectionTransmit = "Transmit";
        const string entryTxEntries = "Entries";
        const string entryTxRow = "Row";
        const string entryTxPGN = "PGN";
        const string entryTxDA = "DA";
        const string entryTxP = "P";
        const string entryTxDataLen = "DataLen";
        const string entryTxData = "Data";
        const string entryTxDescr = "Descr";
        const string entryTxFreq = "Freq";
        const string entryTxDisp = "Disp";
        /// <summary>
        /// One filter row. nRow and the description are stored next to the PGN and compared field
        /// by field against frmMain.
        /// </summary>
        public struct FilterData
        {
            public Int32 nRow;
            public long lPGN;
            public String sDescription;
        }
        /// <summary>
        /// Fixed at 50 slots; only the first nFilterEntries slots hold snapshot data.
        /// </summary>
        public static FilterData[] pFilterPGNs = new FilterData[50];
        public static Int32 nFilterEntries = 0;
        /// <summary>
        /// One transmit row. When this class fills it, pData holds exactly nDataLen bytes, because
        /// both the reader and SubCopyAppSettings allocate it from nDataLen.
        /// </summary>
        public struct TransmitData
        {
            public Int32 nRow;
            public long lPGN;
            public Byte cDestAddr;
            public Byte cPriority;
            public Int32 nDataLen;
            public Byte[] pData;
            public Int32 nInterval;
            public String sDescription;
            public bool bDisplay;
        }
        /// <summary>
        /// Fixed at 50 slots; only the first nTransmitEntries slots hold snapshot data.
        /// </summary>
        public static TransmitData[] pTransmitPGNs = new TransmitData[50];
        public static Int32 nTransmitEntries = 0;
        /// <summary>
        /// Filter keys reuse the names Entries, Row, PGN and Descr used by the transmit section.
        /// bFctWriteAppFile writes Filter before Transmit, and a search for a Transmit key starts
        /// after [Transmit], so the Filter section's keys never match it.
        /// </summary>
        const string sectionFilter = "Filter";
        const string entryFilterEntries = "Entries";
        const string entryFilterRow = "Row";
        const string entryFilterPGN = "PGN";
        const string entryFilterDescr = "Descr";
        

        /// <summary>
        /// Returns false only when the file does not exist. Otherwise it loads the whole text into
        /// sSessionFile and fills COMPort.sLastUsedPort and the four display flags, each taking its
        /// default when its key is absent. Exceptions while opening or reading are not caught here.
        /// </summary>
        public static bool bFctReadIniFile(string sIniFileName)
        {
            bool bResult = false;

            if (System.IO.File.Exists(sIniFileName))
            {
                bResult = true;                
                System.IO.StreamReader srReadFile = new System.IO.StreamReader(sIniFileName);
                                
                // The getters below search this text, so it must be loaded before they run.
                sSessionFile = srReadFile.ReadToEnd();

                COMPort.sLastUsedPort = sFctGetSessionString(sectionCOMPort, entryCOMPort, "");
                SessionFile.nDisplayPGN = nFctGetSessionInt(sectionDataDisplay, entryDisplayPGN, 0);
                SessionFile.nDisplaySA = nFctGetSessionInt(sectionDataDisplay, entryDisplaySA, 0);
                SessionFile.nDisplayDA = nFctGetSessionInt(sectionDataDisplay, entryDisplayDA, 0);
                SessionFile.nDisplayData = nFctGetSessionInt(sectionDataDisplay, entryDisplayData, 1);

                srReadFile.Close();                
            }
            return bResult;
        }
        /// <summary>
        /// Builds the ini text in memory and then writes it with one WriteLine, which adds a final
        /// line break. Any exception, whether from opening the file or from writing, makes the
        /// result false.
        /// </summary>
        public static bool bFctWriteIniFile(string sIniFileName)
        {
            bool bResult = true;
            // Cleared first because the SubWrite helpers append to this string and decide on a
            // leading line break by whether it is empty.
            sSessionFile = "";

            try
            {
                System.IO.StreamWriter swWriteFile = new System.IO.StreamWriter(sIniFileName);

                SubWriteSection(sectionCOMPort);
                SubWriteEntryString(entryCOMPort, COMPort.sLastUsedPort);

                SubWriteSection(sectionDataDisplay);
                SubWriteEntryInt(entryDisplayPGN, SessionFile.nDisplayPGN);
                SubWriteEntryInt(entryDisplaySA, SessionFile.nDisplaySA);
                SubWriteEntryInt(entryDisplayDA, SessionFile.nDisplayDA);
                SubWriteEntryInt(entryDisplayData, SessionFile.nDisplayData);

                swWriteFile.WriteLine(sSessionFile);
                swWriteFile.Close();
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Reads the ECU values, the filter list and the transmit list into frmMain's statics and
        /// then takes a snapshot of them. A missing file leaves every frmMain and snapshot value
        /// unchanged, and the result stays true.
        /// </summary>
        public static bool bFctReadAppFile(string sAppFileName)
        {
            bool bResult = true;
            int nTransmitIndexCount = 0;
            string sEntry = "";
            string sEntry2 = "";

            if (System.IO.File.Exists(sAppFileName))
            {
                bResult = true;

                System.IO.StreamReader srReadFile = new System.IO.StreamReader(sAppFileName);
                sSessionFile = srReadFile.ReadToEnd();

                // The third argument is the value used when the key is missing. For example, a
                // file without PrefAddr gives 128.
                frmMain.lCANBaudrateIndex = lFctGetSessionLong(sectionECU, entryCANBaudrateIndex, 0);
                frmMain.lPreferredAddress = lFctGetSessionLong(sectionECU, entryECUPrefAddr, 128);
                frmMain.lAddrLow = lFctGetSessionLong(sectionECU, entryECUAddrLow, 128);
                frmMain.lAddrHigh = lFctGetSessionLong(sectionECU, entryECUAddrHigh, 253);
                frmMain.lIdentityNumber = lFctGetSessionLong(sectionECU, entryIDNumber, 2097151);
                frmMain.lManufacturerCode = lFctGetSessionLong(sectionECU, entryECUManCode, 2047);
                frmMain.lFunctionInstance = lFctGetSessionLong(sectionECU, entryECUFuncInst, 0);
                frmMain.lECUInstance = lFctGetSessionLong(sectionECU, entryECUECUInst, 0);
                frmMain.lFunction = lFctGetSessionLong(sectionECU, entryECUFunction, 255);
                frmMain.lVehicleSystem = lFctGetSessionLong(sectionECU, entryECUVehSystem, 127);
                frmMain.lVehicleSystemInstance = lFctGetSessionLong(sectionECU, entryECUVehSysInst, 0);
                frmMain.lIndustryGroup = lFctGetSessionLong(sectionECU, entryECUIndGroup, 0);
                frmMain.lArbitraryAddressCapable = lFctGetSessionLong(sectionECU, entryECUAAC, 1);

                // The stored count drives the loop below, and a missing count gives 0, so no rows
                // are read.
                frmMain.nFilterEntries = nFctGetSessionInt(sectionFilter, entryFilterEntries, 0);

                for (int i = 0; i < frmMain.nFilterEntries; i++)
                {
                    // Keys are numbered from 1, so the entry at index 0 reads Row1, PGN1 and
                    // Descr1.
                    sEntry = (i + 1).ToString();
                    frmMain.pFilterPGNs[i].nRow = nFctGetSessionInt(sectionFilter, entryFilterRow + sEntry, 0);
                    frmMain.pFilterPGNs[i].lPGN = lFctGetSessionLong(sectionFilter, entryFilterPGN + sEntry, 0);

                    frmMain.pFilterPGNs[i].sDescription = sFctGetSessionString(sectionFilter, entryFilterDescr + sEntry, "");
                }


                frmMain.nTransmitEntries = nFctGetSessionInt(sectionTransmit, entryTxEntries, 0);

                for (int i = 0; i < frmMain.nTransmitEntries; i++)
                {
                    sEntry = (i + 1).ToString();
                    frmMain.pTransmitPGNs[i].nRow = nFctGetSessionInt(sectionTransmit, entryTxRow + sEntry, 0);
                    frmMain.pTransmitPGNs[i].lPGN = lFctGetSessionLong(sectionTransmit, entryTxPGN + sEntry, 0);

                    // The value is read as an int and cast to byte, so only the low 8 bits are
                    // kept; for example, 256 becomes 0.
                    frmMain.pTransmitPGNs[i].cDestAddr = (byte)nFctGetSessionInt(sectionTransmit, entryTxDA + sEntry, 0);
                    frmMain.pTransmitPGNs[i].cPriority = (byte)nFctGetSessionInt(sectionTransmit, entryTxP + sEntry, 0);
                    frmMain.pTransmitPGNs[i].nDataLen = nFctGetSessionInt(sectionTransmit, entryTxDataLen + sEntry, 0);

                    // A fresh array sized from the stored length; a length of 0 gives an empty
                    // array and skips the byte loop.
                    frmMain.pTransmitPGNs[i].pData = new byte[frmMain.pTransmitPGNs[i].nDataLen];
                    for (int j = 0; j < frmMain.pTransmitPGNs[i].nDataLen; j++)
                    {
                        // Data keys number bytes across all entries rather than per entry. If
                        // entry 1 has length 3 and entry 2 has length 2, entry 1 reads Data1 to
                        // Data3 and entry 2 reads Data4 and Data5. bFctWriteAppFile counts the
                        // same way.
                        sEntry2 = (nTransmitIndexCount + 1).ToString();
                        nTransmitIndexCount++;
                        frmMain.pTransmitPGNs[i].pData[j] = (byte)nFctGetSessionInt(sectionTransmit, entryTxData + sEntry2, 0);
                    }
                    frmMain.pTransmitPGNs[i].nInterval = nFctGetSessionInt(sectionTransmit, entryTxFreq + sEntry, 0);
                    frmMain.pTransmitPGNs[i].bDisplay = bFctGetSessionBoolean(sectionTransmit, entryTxDisp + sEntry, false);
                    frmMain.pTransmitPGNs[i].sDescription = sFctGetSessionString(sectionTransmit, entryTxDescr + sEntry, "");
                }

                srReadFile.Close();
                // The snapshot is taken after the read, so a later bFctCompareAppSettings reports
                // no change until frmMain's values change.
                SubCopyAppSettings();
            }
            return bResult;
        }
        /// <summary>
        /// Copies frmMain's ECU values, filter rows and transmit rows into this class's fields
        /// field by field, so bFctCompareAppSettings has a baseline. Only the first nFilterEntries
        /// and nTransmitEntries rows are copied.
        /// </summary>
        public static void SubCopyAppSettings()
        {
            SessionFile.lCANBaudrateIndex = frmMain.lCANBaudrateIndex;
            SessionFile.lPreferredAddress = frmMain.lPreferredAddress;
            SessionFile.lAddrLow = frmMain.lAddrLow;
            SessionFile.lAddrHigh = frmMain.lAddrHigh;
            SessionFile.lIdentityNumber = frmMain.lIdentityNumber;
            SessionFile.lManufacturerCode = frmMain.lManufacturerCode;
            SessionFile.lFunctionInstance = frmMain.lFunctionInstance;
            SessionFile.lECUInstance = frmMain.lECUInstance;
            SessionFile.lFunction = frmMain.lFunction;
            SessionFile.lVehicleSystem = frmMain.lVehicleSystem;
            SessionFile.lVehicleSystemInstance = frmMain.lVehicleSystemInstance;
            SessionFile.lIndustryGroup = frmMain.lIndustryGroup;
            SessionFile.lArbitraryAddressCapable = frmMain.lArbitraryAddressCapable;
            SessionFile.nFilterEntries = frmMain.nFilterEntries;
            for (int i = 0; i < SessionFile.nFilterEntries; i++)
            {
                SessionFile.pFilterPGNs[i].nRow = frmMain.pFilterPGNs[i].nRow;
                SessionFile.pFilterPGNs[i].lPGN = frmMain.pFilterPGNs[i].lPGN;
                SessionFile.pFilterPGNs[i].sDescription = frmMain.pFilterPGNs[i].sDescription;
            }
            SessionFile.nTransmitEntries = frmMain.nTransmitEntries;
            for (int i = 0; i < SessionFile.nTransmitEntries; i++)
            {
                SessionFile.pTransmitPGNs[i].nRow = frmMain.pTransmitPGNs[i].nRow;
                SessionFile.pTransmitPGNs[i].lPGN = frmMain.pTransmitPGNs[i].lPGN;
                SessionFile.pTransmitPGNs[i].cDestAddr = frmMain.pTransmitPGNs[i].cDestAddr;
                SessionFile.pTransmitPGNs[i].cPriority = frmMain.pTransmitPGNs[i].cPriority;
                SessionFile.pTransmitPGNs[i].nDataLen = frmMain.pTransmitPGNs[i].nDataLen;
                // A new array, filled byte by byte, keeps the snapshot from sharing frmMain's
                // pData. Sharing it would make later edits to those bytes appear in the snapshot
                // too, and the comparison would miss them.
                SessionFile.pTransmitPGNs[i].pData = new byte[SessionFile.pTransmitPGNs[i].nDataLen];
                for (int j = 0; j < frmMain.pTransmitPGNs[i].nDataLen; j++)
                {
                    SessionFile.pTransmitPGNs[i].pData[j] = frmMain.pTransmitPGNs[i].pData[j];
                }
                SessionFile.pTransmitPGNs[i].nInterval = frmMain.pTransmitPGNs[i].nInterval;
                SessionFile.pTransmitPGNs[i].bDisplay = frmMain.pTransmitPGNs[i].bDisplay;
                SessionFile.pTransmitPGNs[i].sDescription = frmMain.pTransmitPGNs[i].sDescription;
            }
        }
        /// <summary>
        /// Returns true when any snapshot value differs from frmMain's, and false only when every
        /// compared field matches. The scalar ECU values and the filter count are checked first,
        /// and the filter rows only when those match. The transmit rows are checked only when the
        /// filter rows match and the transmit counts are equal, so a count mismatch leaves the
        /// result true.
        /// </summary>
        public static bool bFctCompareAppSettings()
        {
            bool bResult = true;
            bool bDifferences = false;

            if ((SessionFile.lCANBaudrateIndex == frmMain.lCANBaudrateIndex) && (SessionFile.lPreferredAddress == frmMain.lPreferredAddress) && (SessionFile.lAddrLow == frmMain.lAddrLow) && (SessionFile.lAddrHigh == frmMain.lAddrHigh) && (SessionFile.lIdentityNumber == frmMain.lIdentityNumber) && (SessionFile.lManufacturerCode == frmMain.lManufacturerCode) && (SessionFile.lFunctionInstance == frmMain.lFunctionInstance) && (SessionFile.lECUInstance == frmMain.lECUInstance) && (SessionFile.lFunction == frmMain.lFunction) && (SessionFile.lVehicleSystem == frmMain.lVehicleSystem) && (SessionFile.lVehicleSystemInstance == frmMain.lVehicleSystemInstance) && (SessionFile.lIndustryGroup == frmMain.lIndustryGroup) && (SessionFile.lArbitraryAddressCapable == frmMain.lArbitraryAddressCapable) && (SessionFile.nFilterEntries == frmMain.nFilterEntries))
            {
                for (int i = 0; i < SessionFile.nFilterEntries; i++)
                {
                    if (SessionFile.pFilterPGNs[i].nRow != frmMain.pFilterPGNs[i].nRow)
                    {
                        bDifferences = true;
                    }
                    if (SessionFile.pFilterPGNs[i].lPGN != frmMain.pFilterPGNs[i].lPGN)
                    {
                        bDifferences = true;
                    }
                    if (SessionFile.pFilterPGNs[i].sDescription != frmMain.pFilterPGNs[i].sDescription)
                    {
                        bDifferences = true;
                    }
                    // Stops at the first differing row; the result no longer depends on the
                    // remaining rows.
                    if (bDifferences) break;
                }
                if (!bDifferences && (SessionFile.nTransmitEntries == frmMain.nTransmitEntries))
                {
                    for (int i = 0; i < frmMain.nTransmitEntries; i++)
                    {
                        if (SessionFile.pTransmitPGNs[i].nRow != frmMain.pTransmitPGNs[i].nRow)
                        {
                            bDifferences = true;
                        }
                        if (SessionFile.pTransmitPGNs[i].lPGN != frmMain.pTransmitPGNs[i].lPGN)
                        {
                            bDifferences = true;
                        }
                        if (SessionFile.pTransmitPGNs[i].cDestAddr != frmMain.pTransmitPGNs[i].cDestAddr)
                        {
                            bDifferences = true;
                        }
                        if (SessionFile.pTransmitPGNs[i].cPriority != frmMain.pTransmitPGNs[i].cPriority)
                        {
                            bDifferences = true;
                        }
                        if (SessionFile.pTransmitPGNs[i].nDataLen != frmMain.pTransmitPGNs[i].nDataLen)
                        {
                            bDifferences = true;
                        }
                        // Past this break both lengths are known to be equal, so the byte loop
                        // below can index both pData arrays using frmMain's length.
                        if (bDifferences) break;
                        for (int j = 0; j < frmMain.pTransmitPGNs[i].nDataLen; j++)
                        {
                            if (SessionFile.pTransmitPGNs[i].pData[j] != frmMain.pTransmitPGNs[i].pData[j])
                            {
                                bDifferences = true;
                            }
                        }
                        if (bDifferences) break;
                        if (SessionFile.pTransmitPGNs[i].nInterval != frmMain.pTransmitPGNs[i].nInterval)
                        {
                            bDifferences = true;
                        }
                        if (SessionFile.pTransmitPGNs[i].bDisplay != frmMain.pTransmitPGNs[i].bDisplay)
                        {
                            bDifferences = true;
                        }
                        if (SessionFile.pTransmitPGNs[i].sDescription != frmMain.pTransmitPGNs[i].sDescription)
                        {
                            bDifferences = true;
                        }
                        if (bDifferences) break;
                    }
                    // Reached only when both counts matched, and switches the default true to
                    // false because no difference was found.
                    if (!bDifferences)
                    {
                        bResult = false;
                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// Writes frmMain's ECU values, filter rows and transmit rows to the app file in the same
        /// key layout that bFctReadAppFile expects, building the whole text in memory first. Any
        /// exception makes the result false. The snapshot in this class is not changed.
        /// </summary>
        public static bool bFctWriteAppFile(string sAppFileName)
        {
            bool bResult = true;
            int nIndexCount = 0;
            string sEntry = "";
            string sEntry2 = "";
            // Cleared for the same reason as in bFctWriteIniFile: the helpers append and test for
            // an empty buffer.
            sSessionFile = "";

            try
            {
                System.IO.StreamWriter swWriteFile = new System.IO.StreamWriter(sAppFileName);

                SubWriteSection(sectionECU);
                SubWriteEntryLong(entryCANBaudrateIndex, frmMain.lCANBaudrateIndex);
                SubWriteEntryLong(entryECUPrefAddr, frmMain.lPreferredAddress);
                SubWriteEntryLong(entryECUAddrLow, frmMain.lAddrLow);
                SubWriteEntryLong(entryECUAddrHigh, frmMain.lAddrHigh);
                SubWriteEntryLong(entryIDNumber, frmMain.lIdentityNumber);
                SubWriteEntryLong(entryECUManCode, frmMain.lManufacturerCode);
                SubWriteEntryLong(entryECUFuncInst, frmMain.lFunctionInstance);
                SubWriteEntryLong(entryECUECUInst, frmMain.lECUInstance);
                SubWriteEntryLong(entryECUFunction, frmMain.lFunction);
                SubWriteEntryLong(entryECUVehSystem, frmMain.lVehicleSystem);
                SubWriteEntryLong(entryECUVehSysInst, frmMain.lVehicleSystemInstance);
                SubWriteEntryLong(entryECUIndGroup, frmMain.lIndustryGroup);
                SubWriteEntryLong(entryECUAAC, frmMain.lArbitraryAddressCapable);

                SubWriteSection(sectionFilter);                
                SubWriteEntryInt(entryFilterEntries, frmMain.nFilterEntries);

                for (int i = 0; i < frmMain.nFilterEntries; i++)
                {
                    sEntry = (i + 1).ToString();
                    SubWriteEntryInt(entryFilterRow + sEntry, frmMain.pFilterPGNs[i].nRow);
                    SubWriteEntryLong(entryFilterPGN + sEntry, frmMain.pFilterPGNs[i].lPGN);

                    SubWriteEntryString(entryFilterDescr + sEntry, frmMain.pFilterPGNs[i].sDescription);
                }

                SubWriteSection(sectionTransmit);
                SubWriteEntryInt(entryTxEntries, frmMain.nTransmitEntries);

                for (int i = 0; i < frmMain.nTransmitEntries; i++)
                {
                    sEntry = (i + 1).ToString();
                    SubWriteEntryInt(entryTxRow + sEntry, frmMain.pTransmitPGNs[i].nRow);
                    SubWriteEntryLong(entryTxPGN + sEntry, frmMain.pTransmitPGNs[i].lPGN);

                    // Bytes are widened to int and written in decimal; for example, 0xFF is
                    // written as 255.
                    SubWriteEntryInt(entryTxDA + sEntry, frmMain.pTransmitPGNs[i].cDestAddr);
                    SubWriteEntryInt(entryTxP + sEntry, frmMain.pTransmitPGNs[i].cPriority);
                    SubWriteEntryInt(entryTxDataLen + sEntry, frmMain.pTransmitPGNs[i].nDataLen);
                    for (int j = 0; j < frmMain.pTransmitPGNs[i].nDataLen; j++)
                    {
                        // Uses the same running count as the reader, so the Data key numbers
                        // continue from one transmit entry to the next.
                        sEntry2 = (nIndexCount + 1).ToString();
                        nIndexCount++;
                        SubWriteEntryInt(entryTxData + sEntry2, frmMain.pTransmitPGNs[i].pData[j]);
                    }
                    SubWriteEntryInt(entryTxFreq + sEntry, frmMain.pTransmitPGNs[i].nInterval);
                    // Written with bool.ToString(), which gives True or False; the boolean getter
                    // tests its first four characters.
                    SubWriteEntryBoolean(entryTxDisp + sEntry, frmMain.pTransmitPGNs[i].bDisplay);
                    SubWriteEntryString(entryTxDescr + sEntry, frmMain.pTransmitPGNs[i].sDescription);
                }
                // WriteLine adds one line break after the last entry.
                swWriteFile.WriteLine(sSessionFile);
                swWriteFile.Close();
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }
        
        /// <summary>
        /// Finds the section header, skips past it, and then finds the key. It keeps the text after
        /// '=' and returns true only if that text starts with True. The default is returned when
        /// the section or the key is missing.
        /// </summary>
        static bool bFctGetSessionBoolean(string sSection, string sEntry, bool bDefault)
        {
            int index;
            string data;
            bool bResult = bDefault;


            data = sSessionFile;

            // Adding the brackets and the '=' stops partial matches. For example, the search for
            // PGN1= cannot match inside PGN10=.
            sSection = "[" + sSection + "]";
            sEntry = sEntry + "=";

            // IndexOf gives -1 when the text is absent, so adding 1 makes index a one-based
            // position in which 0 means not found.
            index = data.IndexOf(sSection) + 1;

            if (index > 0)
            {
                // Skip the "[Section]" header plus the line break written after it, which is
                // Environment.NewLine: one character under Mono, two under Windows. The entry
                // search then runs from that point to the end of the text,
                // so a key missing from this section can still match the same key in a later
                // section.
                data = SimulateRight.Right(data, (data.Length - (index - 1) - (sSection.Length + Environment.NewLine.Length)));

                index = data.IndexOf(sEntry) + 1;

                if (index > 0)
                {
                    data = SimulateRight.Right(data, (data.Length - (index - 1) - (sEntry.Length)));


                    // Only the first four characters are compared, because the kept text still
                    // carries every later line of the file after the value.
                    if (data.Substring(0, 4) == "True")
                    {
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// Uses the same section-then-key search as the boolean getter, and parses the text after
        /// '=' with SimulateVal.Val. The default is returned when the section or the key is
        /// missing.
        /// </summary>
        static int nFctGetSessionInt(string sSection, string sEntry, int nDefault)
        {
            int index;
            string data;
            int nResult = nDefault;


            data = sSessionFile;

            sSection = "[" + sSection + "]";
            sEntry = sEntry + "=";

            index = data.IndexOf(sSection) + 1;

            if (index > 0)
            {
                // Skip the "[Section]" header plus the line break written after it, which is
                // Environment.NewLine: one character under Mono, two under Windows. The entry
                // search then runs from that point to the end of the text,
                // so a key missing from this section can still match the same key in a later
                // section.
                data = SimulateRight.Right(data, (data.Length - (index - 1) - (sSection.Length + Environment.NewLine.Length)));

                index = data.IndexOf(sEntry) + 1;

                if (index > 0)
                {
                    data = SimulateRight.Right(data, (data.Length - (index - 1) - (sEntry.Length)));

                    // The kept text runs to the end of the file, so Val parses its longest leading
                    // number. For example, "12\r\nDisplaySA=0…" gives 12. The cast to int drops
                    // any fraction, so 3.7 becomes 3.
                    nResult = (int)SimulateVal.Val(data);
                }
            }
            return nResult;
        }
        /// <summary>
        /// Same search and parse as nFctGetSessionInt, but the result is cast to long.
        /// </summary>
        static long lFctGetSessionLong(string sSection, string sEntry, long lDefault)
        {
            int index;
            string data;
            long lResult = lDefault;


            data = sSessionFile;

            sSection = "[" + sSection + "]";
            sEntry = sEntry + "=";

            index = data.IndexOf(sSection) + 1;

            if (index > 0)
            {
                // Example: the text begins "[ECUSetup]\r\nCANBRIndex=2…" under Windows. index is
                // 1, so Right keeps data.Length minus (10 + 2) characters, which is everything
                // after the header's line break.
                data = SimulateRight.Right(data, (data.Length - (index - 1) - (sSection.Length + Environment.NewLine.Length)));

                index = data.IndexOf(sEntry) + 1;

                if (index > 0)
                {
                    data = SimulateRight.Right(data, (data.Length - (index - 1) - (sEntry.Length)));

                    // The value is parsed as a double before the cast, so any fraction in the
                    // stored text is dropped.
                    lResult = (long)SimulateVal.Val(data);
                }
            }
            return lResult;
        }
        /// <summary>
        /// Returns the text after '=' up to the next Environment.NewLine, or up to the end of the
        /// file when no line break follows. The default is returned when the section or the key is
        /// missing.
        /// </summary>
        static string sFctGetSessionString(string sSection, string sEntry, string sDefault)
        {
            int index;
            string data;
            string sResult = sDefault;


            data = sSessionFile;            

            sSection = "[" + sSection + "]";
            sEntry = sEntry + "=";

            index = data.IndexOf(sSection) + 1;
            
            if (index > 0)
            {
                data = SimulateRight.Right(data, (data.Length - (index - 1) - (sSection.Length + Environment.NewLine.Length)));

                index = data.IndexOf(sEntry) + 1;
                
                if (index > 0)
                {
                    data = SimulateRight.Right(data, (data.Length - (index - 1) - (sEntry.Length)));
                    // Example: the kept text is "COM3\r\n\r\n[DataDisplay]…". index becomes 5, and
                    // Substring(0, 4) returns "COM3". A value on the file's last line without a
                    // line break is returned whole.
                    index = data.IndexOf(Environment.NewLine) + 1;
                    if (index == 0)
                    {
                        sResult = data;
                    }
                    else
                    {
                        sResult = data.Substring(0, index - 1);
                    }
                }
            }
            return sResult;
        }
        /// <summary>
        /// Writes a blank line before every section except the first. The section header is
        /// followed by Environment.NewLine from the next entry, and the getters skip exactly that
        /// header plus Environment.NewLine.
        /// </summary>
        static void SubWriteSection(string sSection)
        {
            if (sSessionFile.Length > 0)
            {
                sSessionFile = sSessionFile + Environment.NewLine + Environment.NewLine;
            }

            sSessionFile = sSessionFile + "[" + sSection + "]";
        }
        /// <summary>
        /// Writes the value as True or False, the form that bFctGetSessionBoolean tests for.
        /// </summary>
        static void SubWriteEntryBoolean(string sEntry, bool bValue)
        {
            if (sSessionFile.Length > 0)
            {
                sSessionFile = sSessionFile + Environment.NewLine;
            }
            sSessionFile = sSessionFile + sEntry + "=" + bValue.ToString();
        }
        /// <summary>
        /// Each entry helper puts a line break before its entry unless the buffer is empty, so
        /// entries sit one per line directly under their section header.
        /// </summary>
        static void SubWriteEntryInt(string sEntry, int nValue)
        {
            if (sSessionFile.Length > 0)
            {
                sSessionFile = sSessionFile + Environment.NewLine;
            }
            sSessionFile = sSessionFile + sEntry + "=" + nValue.ToString();
        }
        /// <summary>
        /// Same layout as SubWriteEntryInt. The long is written in decimal and read back through
        /// lFctGetSessionLong.
        /// </summary>
        static void SubWriteEntryLong(string sEntry, long lValue)
        {
            if (sSessionFile.Length > 0)
            {
                sSessionFile = sSessionFile + Environment.NewLine;
            }
            sSessionFile = sSessionFile + sEntry + "=" + lValue.ToString();
        }
        /// <summary>
        /// The string is appended unchanged. On a read, sFctGetSessionString stops at the first
        /// line break, so text after a line break in the value would not be returned as part of it.
        /// </summary>
        static void SubWriteEntryString(string sEntry, string sString)
        {
            if (sSessionFile.Length > 0)
            {
                sSessionFile = sSessionFile + Environment.NewLine;
            }
            sSessionFile = sSessionFile + sEntry + "=" + sString;
        }
        /// <summary>
        /// Turns text into a number from whatever can be parsed, and gives 0 when nothing can. The
        /// getters above pass a string, so they use the string overload.
        /// </summary>
        public static class SimulateVal
        {
            /// <summary>
            /// Tries the whole text first and then drops one character at a time from the end. It
            /// returns the first prefix that double.TryParse accepts. For example,
            /// "253\r\nAddrLow=…" returns 253. Empty text, or text with no leading number, gives 0.
            /// </summary>
            public static double Val(string expression)
            {
                if (expression == null) return 0;

                // Try parsing progressively shorter leading substrings
                for (int i = expression.Length; i > 0; i--)
                {
                    if (double.TryParse(expression.Substring(0, i), out var result))
                        return result;
                }

                return 0;
            }
            /// <summary>
            /// Unlike the string overload, this one parses only the whole text, with no prefix
            /// search. A boolean true gives -1 and false gives 0, and text that parses as a date
            /// gives its day of the month.
            /// </summary>
            public static double Val(object expression)
            {
                if (expression == null) return 0;

                // Try to parse as a number
                if (double.TryParse(expression.ToString(), out double result))
                    return result;

                // Try to parse as a boolean
                if (bool.TryParse(expression.ToString(), out bool boolResult))
                    return boolResult ? -1 : 0;

                // Try to parse as a date
                if (DateTime.TryParse(expression.ToString(), out DateTime dateResult))
                    return dateResult.Day;

                return 0;
            }

            /// <summary>
            /// A digit character gives its value, for example '7' gives 7; any other character
            /// gives 0.
            /// </summary>
            public static int Val(char expression)
            {
                // Use int.TryParse for single character/number conversion
                return int.TryParse(expression.ToString(), out int result) ? result : 0;
            }
        }
        /// <summary>
        /// Used by the getters to drop a known number of characters from the front of the text.
        /// </summary>
        public static class SimulateRight
        {
            /// <summary>
            /// Returns the last length characters of the text. Null or empty input gives an empty
            /// string, and a length at least as long as the text returns the whole text. The
            /// getters pass the total length minus the number of characters to skip, so
            /// Right("abcdef", 2) keeps "ef", which is the same as skipping the first 4.
            /// </summary>
            public static string Right(string expression, int length)
            {
                if (string.IsNullOrEmpty(expression))
                    return string.Empty;

                if (length >= expression.Length)
                    return expression;

                return expression.Substring(expression.Length - length);
            }
        }
    }
}
