using System;
using System.Runtime.InteropServices;

namespace CoreAudLib
{
    /// <summary>
    /// Event subscribers should implement these delegate function signatures.
    /// </summary>
    /// <param name="deviceAdded"> bool deviceAdded is true when added, false when deleted.</param>
    /// <param name="deviceId"> string deviceId is the device ID that was added or deleted.</param>
    /// <returns>bool return value is reserved for future use.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool DeviceConfigChanged([MarshalAs(UnmanagedType.U1)] bool deviceAdded, string deviceId);

    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool DevicePropertyChanged(string deviceId);

    public class CoreAudEvents
    {
        /// <summary>
        /// To subscribe to DeviceConfigChanged events, use code like this:
        /// CoreAudEvents.OnDeviceConfigChanged += myHandler;
        /// Where myHandler is a function you write whose signature matches DeviceConfigChanged.
        /// </summary>
        public static event DeviceConfigChanged OnDeviceConfigChanged;

        public static event DevicePropertyChanged OnDevicePropertyChanged;

        // Methods in the section below are called from native code. 

        // Managed to native return values of bool are 1 byte wide, similar to C++ bool.
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool raise_DeviceConfigChanged(
            [MarshalAs(UnmanagedType.U1)] bool deviceAdded,
            char* pwstrDeviceId)
        {
            if (OnDeviceConfigChanged != null)
            {
                // The native ID must be a null-terminated wide string; it is copied into a managed
                // string before any handler sees it.
                string deviceId = new string(pwstrDeviceId);
                // Copying the event to a local means a handler removed on another thread after the
                // null check cannot leave a null delegate to be invoked.
                DeviceConfigChanged handler = OnDeviceConfigChanged;
                if (handler != null)
                {
                    return handler(deviceAdded, deviceId);
                }
                // With no subscriber the native caller gets false, the same as when no handler is
                // attached at all.
                return false;
            }
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool raise_DevicePropertyChanged(
            char* pwstrDeviceId)
        {
            if (OnDevicePropertyChanged != null)
            {
                // Same copy-then-invoke rule as the config-changed path: the ID is read up to its
                // terminating null.
                string deviceId = new string(pwstrDeviceId);
                DevicePropertyChanged handler = OnDevicePropertyChanged;
                if (handler != null)
                {
                    return handler(deviceId);
                }
                return false;
            }
            return false;
        }
    }


    /// <summary>
    /// Sets up the native audio objects and monitors for notifications of audio device changes.
    /// </summary>
    public class CoreAud
    {
        // Just create an instance of CoreAud from C# to trigger construction 
        // of CoreAudUm in native code.
        public CoreAud()
        {
            unsafe
            {
                // Make sure the global is created only once per program.
                if (NativeGlobals.gCoreAud == null)
                {
                    // The object is placed in native memory obtained with the native allocator, so
                    // it is freed with the native delete, never by the garbage collector.
                    CoreAudUm* allocatedCoreAud = (CoreAudUm*)NativeGlobals.@new(1u);
                    bool constructed = false;
                    CoreAudUm* createdCoreAud;
                    try
                    {
                        createdCoreAud = allocatedCoreAud != null ? NativeGlobals.CoreAudUm_Construct(allocatedCoreAud) : null;
                        constructed = true;
                    }
                    finally
                    {
                        // If the native constructor throws, constructed stays false and only the
                        // raw allocation is released; the global is left null so a later instance
                        // can try again.
                        if (!constructed)
                        {
                            NativeGlobals.@delete(allocatedCoreAud);
                        }
                    }
                    // A failed allocation stores null here, so the next CoreAud instance will
                    // retry creation.
                    NativeGlobals.gCoreAud = createdCoreAud;
                }
            }
        }

        public unsafe CoreAudDefs.EnumEndpointFormFactor[] GetRenderDeviceAllFormFactors()
        {
            // The count and each indexed form factor both come from the shared global, so that
            // global must already exist from the constructor.
            int m, mn = NativeGlobals.CoreAudUm_GetRenderDeviceAllFormFactorsCount(NativeGlobals.gCoreAud);
            CoreAudDefs.EnumEndpointFormFactor[] rval = new CoreAudDefs.EnumEndpointFormFactor[mn];
            for (m = 0; m < mn; m++)
                rval[m] = (CoreAudDefs.EnumEndpointFormFactor)NativeGlobals.CoreAudUm_GetRenderDeviceAllFormFactor(NativeGlobals.gCoreAud, m);
            return rval;
        }

        /// <summary>
        /// Writes endpoint names to the console.
        /// </summary>
        public unsafe void PrintEndpointNames()
        {
            CoreAudUm* lCoreAud;
            CoreAudUm* allocatedCoreAud = (CoreAudUm*)NativeGlobals.@new(1u);
            bool coreAudReady = false;
            try
            {
                // The player is created only when the CoreAudUm allocation succeeded and no global
                // player exists yet.
                if (allocatedCoreAud != null && NativeGlobals.gPlayer == null)
                {
                    Player* lPlayer = (Player*)NativeGlobals.@new(1144u);
                    bool playerConstructed = false;
                    Player* createdPlayer;
                    try
                    {
                        // On a constructor exception the finally block frees the raw memory, and
                        // the exception still propagates.
                        createdPlayer = lPlayer != null ? NativeGlobals.Player_Construct(lPlayer, '\0') : null;
                        playerConstructed = true;
                    }
                    finally
                    {
                        if (!playerConstructed)
                        {
                            NativeGlobals.@delete(lPlayer);
                        }
                    }
                    NativeGlobals.gPlayer = createdPlayer;
                }
                lCoreAud = allocatedCoreAud != null ? NativeGlobals.CoreAudUm_Construct(allocatedCoreAud) : null;
                coreAudReady = true;
            }
            finally
            {
                if (!coreAudReady)
                {
                    NativeGlobals.@delete(allocatedCoreAud);
                }
            }

            //This will start printing events via callbacks.
            NativeGlobals.CoreAudUm_DeviceEnumerator_RegisterForNotifications(lCoreAud);

            if (lCoreAud != null)
            {
                if (NativeGlobals.gPlayer != null)
                {
                    // The native destructor runs before the memory is freed, and the global is
                    // cleared so a later call builds a fresh player.
                    NativeGlobals.Player_Destroy(NativeGlobals.gPlayer);
                    NativeGlobals.@delete(NativeGlobals.gPlayer);
                    NativeGlobals.gPlayer = null;
                }
                // This local CoreAudUm is separate from the global created in the constructor, and
                // only this one is freed here.
                NativeGlobals.@delete(lCoreAud);
            }
        }

        private unsafe uint MakeInt(byte b3, byte b2, byte b1, byte b0)
        {
            int hVal;

            // The bytes are packed high to low; for example 0x01,0x02,0x03,0x04 gives 0x01020304.
            hVal = (((b3 << 8) | b2) << 8) | b1;
            hVal = (hVal << 8) | b0;

            return (uint)hVal;
        }

        private unsafe CWasapi* MyApi
        {
            get
            {
                if (NativeGlobals.gWasapi == null)
                {
                    CWasapi* lCWasapi = (CWasapi*)NativeGlobals.@new(1u);
                    NativeGlobals.gWasapi = lCWasapi;
                }
                return NativeGlobals.gWasapi;
            }
        }
        
        public void Terminate()
        {
            // Only finalization is suppressed here; no native global is released.
            GC.SuppressFinalize(this);
        }
    }
}
