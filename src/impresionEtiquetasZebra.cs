using System;

namespace SSMWM
{
    /// <summary>
    /// Sends a CPCL label to the Zebra label printer: the same as impresionZebra, with the label
    /// printer's port and speed.
    /// </summary>
    class impresionEtiquetasZebra
    {
        public void imprime_zebra(string comando)
        {
            impresionZebra.imprime(comando, General.puerto_impresora_etiquetas, General.velocidad_impresora_etiquetas);
        }
    }
}
