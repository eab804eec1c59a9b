using System;
using System.Runtime.InteropServices;

namespace MT5Engine
{
    public class Engine
    {
        /// <summary>
        /// Shared by every method; null until InitializeEngine succeeds, so each accessor checks it
        /// first.
        /// </summary>
        private static MT5Core.Core core;
        public static void InitializeEngine()
        {
            try
            {
                // Repeat calls keep the existing instance.
                if (Engine.core == null)
                {
                    Engine.core = new MT5Core.Core();
                }
            }
            catch (Exception)
            {
                // A failing constructor leaves the engine uninitialised, so Ready returns false
                // instead of the exception escaping.
                Engine.core = null;
            }
        }
        public static Boolean Ready()
        {
            if (Engine.core == null)
            {
                return false;
            }
            return Engine.core.Ready();
        }

        public static Int32 GetToken()
        {
            if (Engine.core == null)
            {
                return -1;
            }
            // Int32.Parse throws if the "Token" value is not a whole number.
            return Int32.Parse(Engine.core.GetValue("Token"));
        }

        /// <summary>
        /// Key and result cross interop as UTF-16 strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static String GetKeyValue([MarshalAs(UnmanagedType.LPWStr)] String key)
        {
            if (Engine.core == null)
            {
                return String.Empty;
            }
            return Engine.core.GetValue(key);
        }
    }
}
