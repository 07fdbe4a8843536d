// How a controller program calls the library. Off the controller the [Native] placeholder
// bodies run, so every call returns 0.
using System;
using System.Iec61131Lib;
using System.Runtime.InteropServices;

namespace RTC_ECAT_Lib.Example
{
    public static class Program
    {
        public static unsafe int Main()
        {
            IecString80 node = "EcMaster";
            ushort status = 0;
            // The returned handle is passed to every later call and released by Close at the end,
            // while status carries Open's error code and is reused by later calls that report
            // through it.
            uint ehApi = ECAT.Open(node, ref status);
            Console.WriteLine($"Open {node}: handle {ehApi}, status {status}");
            // Only Open's status stops the program, returning 1; every later result is printed and
            // the run goes on to Close and returns 0.
            if (status != 0)
                return 1;

            Console.WriteLine($"RqState MST_OPERATIONAL: {ECAT.RqState(ehApi, (ushort)MState.MST_OPERATIONAL)}");
            ushort rqState = 0, state = 0;
            ushort result = ECAT.GetState(ehApi, ref rqState, ref state);
            Console.WriteLine($"GetState: {result}, requested {rqState}, state {state}");

            ushort count = 0;
            result = ECAT.GetSlaveCount(ehApi, ref count);
            Console.WriteLine($"GetSlaveCount: {result}, count {count}");

            TAG_SLAVE_DETAIL detail = new TAG_SLAVE_DETAIL();
            // The struct records its own marshaled size, 64 bytes as the layout test pins, before
            // FindSlave fills it.
            detail.dwSize = (uint)Marshal.SizeOf(typeof(TAG_SLAVE_DETAIL));
            TAG_CATEGORYS c0 = new TAG_CATEGORYS(), c1 = new TAG_CATEGORYS(), c2 = new TAG_CATEGORYS(), c3 = new TAG_CATEGORYS();
            result = ECAT.FindSlave(ehApi, ref detail, ref c0, ref c1, ref c2, ref c3);
            Console.WriteLine($"FindSlave (dwSize {detail.dwSize}): {result}, alias {detail.woAlias}, vendor {detail.dwVendorID}, categories {detail.woCategoryCount}");

            // The alias that FindSlave wrote into detail selects the slave whose input and output
            // offsets are looked up.
            uint inOffset = ECAT.GetViosInOffset(ehApi, detail.woAlias, ref status);
            Console.WriteLine($"GetViosInOffset: {inOffset}, status {status}");
            byte input = ECAT.ReadByte(ehApi, inOffset, ref status);
            Console.WriteLine($"ReadByte: {input}, status {status}");

            uint outOffset = ECAT.GetViosOutOffset(ehApi, detail.woAlias, ref status);
            Console.WriteLine($"GetViosOutOffset: {outOffset}, status {status}");
            Console.WriteLine($"WriteByte: {ECAT.WriteByte(ehApi, outOffset, 0x01)}");

            byte[] buffer = new byte[4];
            // Pinning keeps the buffer from moving while ReadOD writes through the pointer; its
            // length goes over as a byte, so the buffer must stay at 255 bytes or fewer.
            fixed (byte* pData = buffer)
                result = ECAT.ReadOD(ehApi, 0, 0x1000, 0, pData, (byte)buffer.Length);
            Console.WriteLine($"ReadOD 0x1000:0: {result}, data {BitConverter.ToString(buffer)}");

            // The enum members are combined bitwise, and each filter crosses the call as one uint
            // mask.
            uint masterFilter = (uint)(MEvent.M_LINKDOWN | MEvent.M_WATCHDOG);
            uint slaveFilter = (uint)(SEvent.S_OFFLINE | SEvent.S_ECATSTATE);
            Console.WriteLine($"SetEventFilter 0x{masterFilter:X8}/0x{slaveFilter:X8}: {ECAT.SetEventFilter(ehApi, masterFilter, slaveFilter)}");

            // Close comes last because ehApi is no longer used after it.
            Console.WriteLine($"Close: {ECAT.Close(ehApi)}");
            return 0;
        }
    }
}
