/*
 * Declares the static entry points of an EtherCAT master interface, all carrying the Eclr [Native]
 * attribute through their class. Open and CreateHandle return a uint handle that most other
 * methods take as their first argument, ehApi, until Close or DeleteHandle is given it. Results
 * come back in two ways: a ushort return code, or a ref ushort pStatus when the return value
 * carries data such as a handle, an offset or a read value. The members cover master and slave
 * state requests, slave lookup into TAG_SLAVE_DETAIL and TAG_CATEGORYS, object dictionary
 * transfers, process image access by offset, and waiting for events.
 */
using Eclr;

using iec=System.Iec61131Lib;


namespace RTC_ECAT_Lib
{
    /// <summary>
    /// Only static members are declared, so callers use ECAT.Method directly and the class holds no
    /// instance state between calls.
    /// </summary>
    [Native]
    public class ECAT
    {
         public  static  ushort GetEhNodeStatus( iec.IecString80 NodeName, uint dwTimeout) {return 0; }
         /// <summary>
         /// Returns the handle as uint and writes the outcome to pStatus, so callers must check
         /// pStatus before using the returned value.
         /// </summary>
         public  static  uint Open ( iec.IecString80 NodeName, ref ushort  pStatus) {return 0; }
         public  static  ushort Close(uint ehApi) {return 0; }
         public  static  uint CreateHandle ( iec.IecString80 NodeName, ref ushort pStatus) {return 0; }
         public  static  ushort DeleteHandle(uint ehApi) {return 0; }
         public  static  ushort SetApiTimeout(uint dwTimeout) {return 0; }
         public  static  ushort GetApiTimeout(ref uint dwTimeout) {return 0; }
         public  static  ushort RqState (uint ehApi, ushort woState) {return 0; }
         public  static  ushort GetState ( uint   ehApi, ref ushort pRqState, ref ushort pState) {return 0; }
         public  static  ushort RequestAsyncOutput (uint ehApi) {return 0; }
         public  static  uint GetSlaveStatus (uint ehApi, ushort woAlias, ref ushort pStatus) {return 0; }
         public  static  ushort GetSlaveCount ( uint   ehApi, ref ushort   pCount) {return 0; }
         public  static  ushort GetOnlineSlaveCount ( uint   ehApi, ref ushort   pCount) {return 0; }
         /// <summary>
         /// Fills one TAG_SLAVE_DETAIL plus exactly four category records by reference, so the
         /// caller supplies all four even when fewer categories are wanted.
         /// </summary>
         public  static  ushort FindSlave (uint ehApi, ref TAG_SLAVE_DETAIL pSlaveDetail, ref TAG_CATEGORYS   Category0, ref TAG_CATEGORYS   Category1,
                        ref TAG_CATEGORYS   Category2, ref TAG_CATEGORYS   Category3) {return 0; }
         public  static  ushort FindSlaveByAlias(uint ehApi, ref TAG_SLAVE_DETAIL pSlaveDetail, ref TAG_CATEGORYS Category0, ref TAG_CATEGORYS Category1,
                        ref TAG_CATEGORYS Category2, ref TAG_CATEGORYS Category3 ){ return 0;}
         public  static  ushort RqSlaveState (uint ehApi, ushort woAlias, ushort woState ) { return 0;}
         public  static  ushort GetSlaveState (uint ehApi, ushort woAlias, ref ushort pRqState, ref ushort   pState) { return 0;}
         public  static  ushort SetEventFilter (uint   ehApi, uint dwFilterM, uint   dwFilterS ) { return 0;}
         /// <summary>
         /// pRData is an untyped pointer with a byte-sized length, so one call moves at most 255
         /// bytes, and the buffer must hold at least bySize bytes and stay fixed in memory for the
         /// call.
         /// </summary>
         public  static unsafe ushort ReadOD (uint   ehApi, ushort woSlaveNo, ushort woObjIndex, byte   bySubIndex, void*    pRData, byte   bySize) { return 0;}
         public  static unsafe ushort WriteOD (uint   ehApi, ushort woSlaveNo, ushort woObjIndex, byte bySubIndex, void*    pWData, byte bySize) { return 0;}
         public  static unsafe ushort ReadODByAlias (uint   ehApi, ushort woAlias, ushort woObjIndex, byte bySubIndex, void*    pRData, byte bySize) { return 0;}
         public  static unsafe ushort WriteODByAlias (uint   ehApi, ushort woAlias, ushort woObjIndex, byte bySubIndex, void*  pWData, byte bySize) { return 0;}
         public  static  ushort SetTimeoutForOD ( uint   ehApi, uint dwReadOdTimeout, uint dwWriteOdTimeout ) { return 0;}
         public  static  ushort GetTimeoutForOD (uint   ehApi, ref uint pdwReadOdTimeout, ref uint pdwWriteOdTimeout) { return 0;}
         /// <summary>
         /// The offset comes back as the return value while success is reported through pStatus,
         /// the same pattern as Open.
         /// </summary>
         public  static  uint GetViosInOffset (uint   ehApi, ushort woAlias, ref ushort pStatus) { return 0; }
         public  static  uint GetViosOutOffset (uint   ehApi, ushort woAlias, ref ushort    pStatus) { return 0; }
         /// <summary>
         /// Reads take the status by ref because the return value is the data itself; writes below
         /// return the status directly.
         /// </summary>
         public  static  byte ReadByte (uint   ehApi, uint dwOffset, ref ushort   pStatus) { return 0; }
         public  static  ushort ReadWord (uint   ehApi, uint dwOffset, ref ushort   pStatus ) { return 0; }
         public  static  uint ReadDword (uint   ehApi, uint dwOffset, ref ushort   pStatus ) { return 0; }
         public  static  ushort WriteByte (uint   ehApi, uint dwOffset, byte   byData ) { return 0; }
         public  static  ushort WriteWord (uint   ehApi, uint dwOffset, ushort woData) { return 0; }
         public  static  ushort WriteDword (uint   ehApi, uint dwOffset, uint dwData ) { return 0; }
         public  static  byte ReadbackByte (uint   ehApi, uint dwOffset, ref ushort    pStatus) { return 0; }
         public  static  ushort ReadbackWord (uint   ehApi, uint dwOffset, ref ushort    pStatus) { return 0; }
         public  static  uint ReadbackDword (uint   ehApi, uint dwOffset, ref ushort    pStatus) { return 0; }
         public  static  ushort SetWaitForEvent (uint   ehApi, ushort wEventTaskNo, ushort   wMoS ) { return 0; }
         public  static  ushort SetWaitForCyclicEx (uint   ehApi, ushort wEventTaskNo) { return 0; }
         /// <summary>
         /// Needs a TG_ECAT_DIAG pointer, so the caller passes the address of a local struct or of
         /// one pinned with fixed inside an unsafe block.
         /// </summary>
         public  static unsafe ushort GetWaitForEvent ( ref ushort   pStatus, TG_ECAT_DIAG* pEcDiag, ref ushort   pwMoS) {return 0; }
         public  static unsafe ushort GetWaitForEventSlave (ushort wSlaveNo, _TG_ECAT_SLAVE_DIAG* pEcDiag) { return 0; }
         /// <summary>
         /// Reports two 64-bit counts by reference alongside the status.
         /// </summary>
         public  static  ushort GetWaitForCyclicEx (ref ushort   pStatus, ref ulong   pqwStartCount, ref ulong   pqwLastEndCount) { return 0; }
    }
}
