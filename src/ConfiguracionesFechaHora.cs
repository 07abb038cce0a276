using System;
using System.Runtime.InteropServices;

namespace SSMWM
{
    class ConfiguracionesFechaHora
    {
        
        /// <summary>
        /// Field order and 16-bit width follow the Win32 SYSTEMTIME layout that SetLocalTime reads,
        /// so reordering or resizing fields breaks the call.
        /// </summary>
        internal struct SYSTEMTIME
        {
            public UInt16 Year;
            public UInt16 Month;
            public UInt16 DayOfWeek;
            public UInt16 Day;
            public UInt16 Hour;
            public UInt16 Minute;
            public UInt16 Second;
            public UInt16 Milliseconds;
        };

        //----------------------------------------------------------------------------- 
        // Establece la fecha y hora del dispositivo com parametros de entada.
        // lpSystemTime es un puntero a una estructura SYSTEMTIME que contiene la fecha y hora actual del sistema. El día de la semana se ignora.
        //--------------------------------------------------------------------------- 
       
        [DllImport("coredll.dll", EntryPoint = "SetLocalTime", CharSet = CharSet.Auto, SetLastError = true)]

        internal extern static bool SetLocalTime(ref SYSTEMTIME lpSystemTime);

        //------------------------------------------------------- 
        // Pone la hora y fecha en el dispositivo 
        //------------------------------------------------------ 
        public void guarda_fecha_hora(string dia, string mes, string anio, string hora, string minutos, string segundos)
        {
            // Milliseconds and DayOfWeek stay 0. Text that is not numeric, or is outside
            // 0–65535, makes Convert.ToUInt16 throw.
            SYSTEMTIME st = new SYSTEMTIME();
            st.Day = Convert.ToUInt16(dia);
            st.Month = Convert.ToUInt16(mes) ;
            st.Year = Convert.ToUInt16(anio);
            st.Hour = Convert.ToUInt16(hora);
            st.Minute = Convert.ToUInt16(minutos) ;
            st.Second = Convert.ToUInt16(segundos);
            
            SetLocalTime(ref st);
        }

        
    }
}
