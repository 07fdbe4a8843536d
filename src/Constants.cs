using Eclr;
namespace RTC_ECAT_Lib
{
    public static class Constants
    { 
         /// <summary>
         /// The value is 0x8000, the top bit of a 16-bit number. Plain device numbers therefore
         /// stay below it.
         /// </summary>
         public const ushort EH_SLAVENO = 0x8000; 
    }

    // Status of master
    public enum MState : ushort
    {
        MST_INIT = 0x0001,
        MST_PRE_OPERATIONAL = 0x0002,
        MST_SAFE_OPERATIONAL = 0x0004,
        MST_OPERATIONAL = 0x0008,
    }

    // Event flags
    public enum EvevtFlag : ushort
    {
        MST_FLG_NONE = 0,
        MST_FLG_MASTER = 0x0001,
        MST_FLG_SLAVE = 0x0002,
    }

    // event defines for master
    public enum MEvent : uint
    {
        M_ALL_OFF       = 0x00000000,
        M_SNDRCVERR     = 0x00000002,            /* Bit 1: Send / receive error */
        M_PARSEERR      = 0x00000004,            /* Bit 2: Parse error */
        M_LINKDOWN      = 0x00000008,            /* Bit 3: Link is missing */
        M_WRONGCONFIG   = 0x00000010,              /* Bit 4:  Configured network is different from existing */        
        M_S2STIME       = 0x00000020,            /* Bit 5: Data of new slave arrived before master had a chance to configure it */
        M_DEFAULT_DATA  = 0x00000040,              /* Bit 6: Application will disable processdata transfer during M_PARSEERR */
        M_WATCHDOG      = 0x00000080,              /* Bit 7: Lost connection to ecat bus. */
        M_RED_OFF        = 0x00010000,             /* Bit 16: Redundancy mode turned off in list of running slaves */
        M_RED_INVERSE   = 0x00020000,             /* Bit 17: Cable ring is open and data is received on both sides */
        M_RED_SEPARATE  = 0x00040000,            /* Bit 18: Network is separated nodes can not receive other nodes data */
        M_CYCLIC_OVERRUN = 0x08000000,             /* Bit 27: Cyclic time is too short */
    }

    // events for slaves
    public enum SEvent : uint
    {
        S_ALL_OFFF      = 0x00000000,
        S_OFFLINE       = 0x00000001,             /* Bit 0: Slave is offline */
        S_ECATSTATE     = 0x00000002,             /* Bit 1: Slave deviates from requested ethercat state */
        S_NONCONFIG     = 0x00000004,             /* Bit 2: Slave deviates from configured slave */
        S_WRONGCONFIG   = 0x00000008,             /* Bit 3: Slave deviates to found slave vendorID, productcode or revision */       
        S_INITCMDERR    = 0x00000010,             /* Bit 4: Error message from a master initialization command */
        S_MBXINITCMD    = 0x00000020,             /* Bit 5: Error message from a init command through Mailbox */
    }

    
    /// <summary>
    /// Marked [Native], so the field order and types must keep the native layout. Do not reorder or
    /// resize the fields.
    /// </summary>
    [Native]
    public struct TAG_CATEGORYS
    {
        public ushort woChannel;
        public ushort woChannelCount;
        public ushort woCategoryID;
    }

    [Native]
    public struct TAG_SLAVE_DETAIL
    {
        /// <summary>
        /// Set this field to the size of the structure before passing it in. With fifteen uints
        /// and two ushorts that is 64 bytes.
        /// </summary>
        public uint dwSize;              /* size of this structure */

        /// <summary>
        /// FindSlaveByAlias presumably uses this field to pick the device.
        /// </summary>
        public ushort woAlias;             /* physical device station alias */
        public ushort woCategoryCount;

        public uint dwInstance;
        public uint dwVendorID;
        public uint dwProductCode;
        public uint dwRevisionNo;
        public uint dwSerialNo;
        public uint dwPhysicalAddr;
        public uint dwAutoIncAddr;
        public uint dwStatusBit;
        public uint dwViosInBaseOffset;
        public uint dwViosInSize;
        public uint dwViosOutBaseOffset;
        public uint dwViosOutSize;

        public uint dwDCEnabled;         /* write 0 */
        public uint dwSlaveNo;           /* must be 0 */
    }

    //----Diag structures
    [Native]
    public struct TG_ECAT_DIAG
    {
        public uint dwMasterDiag;
        public uint dwSlaveCount;
    }

    [Native]
    public struct _TG_ECAT_SLAVE_DIAG
    {
        public uint dwSlvIdx;
        public uint dwSlaveDiag;
    }
}
