/*
 * Event data holding one ProcesoDemoradoEnum value, set after construction and returned unchanged.
 */
using System;
namespace Respaldo
{
    public class ProcesoDemoradoEventArgs : EventArgs
    {
        private ProcesoDemoradoEnum proceso;
        public ProcesoDemoradoEnum Proceso
        {
            get { return proceso; }
            set { proceso = value; }
        }
    }
}
