/*
 * Empty class with only a parameterless constructor and no behavior.
 */
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace SSMWM
{
    class ExportarCsv
    {

        public ExportarCsv()
        {
        }


    }
}
