/*
 * Event data carrying a long file size and two int counters, all settable.
 */
using System;
namespace Respaldo
{
    public class RespaldandoArchivoEventArgs : EventArgs
    {
        private long tamanoArchivo;
        private int cantidadTotalArchivos;
        /// <summary>
        /// Nothing ties this to CantidadTotalArchivos, so keeping it within range is up to whoever
        /// sets both.
        /// </summary>
        private int archivoActual;
        public long TamanoArchivo
        {
            get { return tamanoArchivo; }
            set { tamanoArchivo = value; }
        }
        public int CantidadTotalArchivos
        {
            get { return cantidadTotalArchivos; }
            set { cantidadTotalArchivos = value; }
        }
        public int ArchivoActual
        {
            get { return archivoActual; }
            set { archivoActual = value; }
        }
    }
}
