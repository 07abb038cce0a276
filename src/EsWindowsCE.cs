using System;

namespace SSMWM
{
    /// <summary>
    /// Tells the screens whether the program runs on Windows CE, where some of them size
    /// themselves or pick a different dialog.
    /// </summary>
    class EsWindowsCE
    {
        public static bool esWindowsCE = Environment.OSVersion.Platform == PlatformID.WinCE;
    }
}
