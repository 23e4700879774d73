/*
 * Event arguments holding a file count, current and remaining file numbers, and a running
 * backed-up size total.
 */
using System;

namespace Respaldo
{
    public class ArchivoEventArgs : EventArgs
    {
        public int CantidadArchivos { get; set; }
        public int ArchivoActual { get; set; }
        public int ArchivosRestantes { get; set; }
        public long TamanoRespaldado { get; set; }
    }
}
