using System;
using System.Globalization;
using System.Windows.Forms;
using Recursos.Traduccion;
using Respaldo;

namespace Principal
{
    static class Program
    {
        /// <summary>
        /// El idioma guardado se fija antes del primer formulario, porque todos ponen
        /// IdiomaActual.Idioma en su hilo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            IdiomaActual.Idioma = new CultureInfo(Idioma.GetCultureInfo());
            Application.Run(new SeguroInformatico());
        }
    }
}
