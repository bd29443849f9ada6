using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace SmartAffinity
{
    internal struct SCmdParam { public String Command; public String Parameters; }

    internal struct SProcess
    {
        public bool                 Valid;
        public List<UInt32>         Instances;
        public List<UInt32>         OldInstances;
        public String               Path;
        public Int32                Affinity;
        public bool                 SetPriority;
        public System.Diagnostics.ProcessPriorityClass Priority;
        public String               Specials;
        public String               SlaveProcesses;
    }

    /// <summary>
    /// Mirrors the native Toolhelp PROCESSENTRY32 layout, so field order and types must not change.
    /// The native API expects dwSize to hold the marshaled size of this struct before the first
    /// call. With the default character set the path string is marshaled as ANSI, fixed at 260
    /// characters.
    /// </summary>
    internal struct ProcessEntry32
    {
        internal UInt32 dwSize;
        internal UInt32 cntUsage;
        internal UInt32 th32ProcessID;
        internal IntPtr th32DefaultHeapID;	// should be 'ulong *', sizeof(Int64) does not work!
        internal UInt32 th32ModuleID;
        internal UInt32 cntThreads;
        internal UInt32 th32ParentProcessID;
        internal Int32  pcPriClassBase;
        internal UInt32 dwFlags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        internal String szExeFile;
    }

    /// <summary>
    /// Mirrors the native MODULEENTRY32 layout. The same rules as ProcessEntry32 apply: keep the
    /// field order and set dwSize to the marshaled size first. The name is fixed at 256 characters
    /// and the path at 260.
    /// </summary>
    internal struct ModuleEntry32
    {
        internal UInt32 dwSize;
        internal UInt32 th32ModuleID;   // This module
        internal UInt32 th32ProcessID;  // owning process
        internal UInt32 GlblcntUsage;   // Global usage count on the module
        internal UInt32 ProccntUsage;   // Module usage count in th32ProcessID's context
        internal IntPtr modBaseAddr;    // Base address of module in th32ProcessID's context
        internal UInt32 modBaseSize;    // Size in bytes of module starting at modBaseAddr
        internal IntPtr hModule;        // The hModule of this module in th32ProcessID's context
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal String szModule;       // Module name
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        internal String szExePath;      // Module full path
    }
}
